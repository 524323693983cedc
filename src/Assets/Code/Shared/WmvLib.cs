/*
 * Wraps the native video encoder. StartRecording asks the library to record for m_duration
 * seconds, and StopRecording ends the recording, then frees scene and texture memory. Two YUV
 * render textures are kept and alternated by TakePicture, which also stamps m_videoTime in
 * milliseconds. Awake registers the component as the static instance.
 */
using UnityEngine;
using System.Collections;
using System.Runtime.InteropServices;
using System;

public class WmvLib : MonoBehaviour
{
    public Camera m_captureCamera;
    public UInt32 m_bitrate = 20000;
    public UInt32 m_duration = 23;
    public int m_iFrameRate = 30;
    public Material m_rgbToYuv;
    public Material m_videophoneScreen;
    public RenderTexture[] m_videoFrames;
    public int m_previewFramesSkip = 1;
    public int m_previewXRes = 256;
    public int m_previewYRes = 256;
    public int m_numPreviewFrames = 10;
    public float m_gameMix = 1.0f;
    public float m_micMix = 1.0f;

    GCHandle m_bufferHandle;
    byte[] m_buffer;
    byte[] m_combinedBuffer;

    /// <summary>
    /// 30 frames per second times 23 seconds plus one, which matches the default m_iFrameRate and
    /// m_duration. As a fixed initializer, it does not follow changes to either.
    /// </summary>
    int m_numFrames = 30 * 23 + 1;
    uint m_initialisationCode;
    uint m_videoTime;
    /// <summary>
    /// Excluded from serialization, so both slots begin null and Start creates them.
    /// </summary>
    [System.NonSerialized]
    public RenderTexture[] m_yuvTextures = new RenderTexture[2];
    int m_yuvNum = 0;
    RenderTexture m_renderTexture;
    static WmvLib s_instance;

    /// <summary>
    /// Seven 32-bit fields (28 bytes): the offset and size of the video data and of the audio data,
    /// a major and minor version, and a four-character code.
    /// </summary>
    struct LspBufferFooter
    {
        public uint VideoOffset;
        public uint VideoSize;
        public uint AudioOffset;
        public uint AudioSize;
        public uint VersionMajor;
        public uint VersionMinor;
        public uint FourCC;
    }
    
    uint m_videoLength;
    float[] m_audioSamplesGame;
    float[] m_audioSamplesMic;
    int m_gameSampleIndex;
    int m_micSampleIndex;
    int m_numCapturedPreviewFrames;
    AudioClip m_audioClip;
    uint m_activeMicrophone;
    float m_timeToWaitForActiveMic;
    
    /// <summary>
    /// Native entry points in EddisonLib. Each returns a status code, and the wrappers in this
    /// class discard it.
    /// </summary>
    class Dll
    {
        // initialise the library
        [DllImport("EddisonLib", EntryPoint = "WmvInitialise")]
        public static extern uint WmvInitialise(
            [In] System.IntPtr buffer,
            [In] System.UInt32 bufferSize,
            [In] System.UInt32 bitrateInKbs);

        [DllImport("EddisonLib", EntryPoint = "WmvTerminate")]
        public static extern uint WmvTerminate();

        [DllImport("EddisonLib", EntryPoint = "WmvStartRecording")]
        public static extern uint WmvStartRecording(
            [In] System.UInt32 lengthInSeconds);

        [DllImport("EddisonLib", EntryPoint = "WmvStopRecording")]
        public static extern uint WmvStopRecording();

        [DllImport("EddisonLib", EntryPoint = "WmvSubmitFrame")]
        public static extern int WmvSubmitFrame(
            [In] System.IntPtr frameTexture,
            [In] System.UInt32 frameTimeInMs,
            [In] bool isIFrame);
    }

    void Awake()
    {
        s_instance = this;
    }

    // Use this for initialization
    void Start()
    {
        // Each texture is 1920 wide and as tall as the capture camera's pixel height, with no
        // depth buffer; an assigned texture is kept.
        if (m_yuvTextures[0] == null)
            m_yuvTextures[0] = new RenderTexture(1920, m_captureCamera.pixelHeight, 0, RenderTextureFormat.ARGB32);

        if (m_yuvTextures[1] == null)
            m_yuvTextures[1] = new RenderTexture(1920, m_captureCamera.pixelHeight, 0, RenderTextureFormat.ARGB32);

    }

    void OnDestroy()
    {
    }

    public void StartRecording()
    {
        m_videoTime = 0;

        // m_duration is passed in whole seconds, 23 by default.
        Dll.WmvStartRecording(m_duration); // lenght in seconds
    }

    public void AddAudioSamplesMic(float[] data)
    {

    }

    public void AddAudioSamplesGame(float[] data, int channels)
    {

    }


    IEnumerator MixRecordings()
    {
        yield return (Application.LoadLevelAdditiveAsync("Mixer"));
        
    }

    public void StopRecording()
    {
        Dll.WmvStopRecording();

        // After stopping, this destroys the object named Screen and unloads unused assets, drops
        // the first camera found to vertex-lit rendering, releases both YUV textures' GPU memory
        // and forces a full garbage collection.
        GameObject screen = GameObject.Find("Screen");

        if (screen != null)
        {
            Destroy(screen);
            Resources.UnloadUnusedAssets();
        }

        Camera camera = GameObject.FindObjectOfType<Camera>();
        camera.renderingPath = RenderingPath.VertexLit;
        
        if (m_yuvTextures[0] != null)
            m_yuvTextures[0].Release();

        if (m_yuvTextures[1] != null)
            m_yuvTextures[1].Release();

        GC.Collect();
    }

    /// <summary>
    /// Writes the value least significant byte first and leaves position four past where it
    /// started; for example, 0x11223344 writes 44 33 22 11. The caller must leave four bytes of
    /// room, or the indexing throws.
    /// </summary>
    void AppendLittleEndianU32ToArray(byte[] array, ref int position, uint value)
    {
        array[position] = (byte)((value >> 0) & 0xFF);
        ++position;
        array[position] = (byte)((value >> 8) & 0xFF);
        ++position;
        array[position] = (byte)((value >> 16) & 0xFF);
        ++position;
        array[position] = (byte)((value >> 24) & 0xFF);
        ++position;
    }

    public void TakePicture(RenderTexture renderTexture)
    {        
        // Double buffering: each call takes the texture that was not used last time, as m_yuvNum
        // flips 0, 1, 0.
        m_renderTexture = m_yuvTextures[m_yuvNum];
        m_yuvNum = 1 - m_yuvNum;

        RenderTexture currentTexture = RenderTexture.active;

        RenderTexture.active = currentTexture;

        // Time since startup divided by 30, in milliseconds; at 60 seconds this gives 2000.
        m_videoTime = (uint)(((1.0f / 30f) * Time.realtimeSinceStartup) * 1000.0f);
    }

    private void StartMicSearch()
    {
    }

    private void EndMicSearch()
    {
    }

    void DummyAudioCapture(float[] data)
    {
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
    }
}
