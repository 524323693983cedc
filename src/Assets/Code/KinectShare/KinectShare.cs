using UnityEngine;
using System.Runtime.InteropServices;

/// <summary>
/// Encodes a render texture as JPEG and hands the bytes to the native upload library. The library
/// has to be pumped every frame through Update.
/// </summary>
public class KinectShare : MonoBehaviour 
{
    public static KinectShare instance;
    public RenderTexture[] photos;

    Texture2D m_jpegTexture;

    public enum NyrlaEnumClientErrorCode
    {
        Success,
        Canceled,
        ConnectionFailed,
        FetchingDataFailed,
        UploadChunkFailed,
        InvalidParameter,
        EnqueueFailed,
        NoRegisteredDataWriter,
        DataWriterConsumerError,
        GetMaximumDownloadChunkSizeConsumerError,
        GetMaximumUploadAttemptCountConsumerError,
        GetMaximumUploadChunkSizeConsumerError,
        GetMaximumConnectionAttemptCountConsumerError,
        CreateConnectionObjectConsumerError,
        GetConnectionAddressConsumerError,
        HttpHeaderCreationConsumerError,
        ReceivePayloadConsumerError,
        GetDownloadDataLengthConsumerError,
        InvalidRequestState,
        ReceiveHttpHeaderDataConsumerError,
        DeserializeDownloadDataConsumerError,
        BeginCreatingConnectionAddressConsumerError,
        OutOfMemory,
        CreateDeserializerContextConsumerError,
        DestroyDeserializerContextConsumerError,
    };

    public enum NyrlaReturnValue
    {
        Success,
        Failure,
        ConnectionFailed, // Required to initialise, so is a failure in some sense.
        AlreadyInitialised,
        Uninitialised,
        UploadInProgress,
        OutOfMemory,
        NoUpload,
    };

    /// <summary>
    /// Stays Failure until Start records what NyrlaInitialise returned.
    /// </summary>
    private NyrlaReturnValue m_initCode = NyrlaReturnValue.Failure;
    private NyrlaReturnValue m_status = NyrlaReturnValue.Success;
    private byte[] m_rawData;
    private System.Runtime.InteropServices.GCHandle m_dataHandle;
    private bool m_postToFriendsFeed;
    private bool m_postToSocialNetworks;
    private bool m_postPhoto;
    private int m_photoNumber;

    class Dll
    {
        // Initialises the Nyrla library. The process is irreversible: Once the library is initialised, it 
        // cannot be initialised again. This function will always (mostly) succeed - if the connection cannot 
        // be created, an error code is returned, but the service can still be used. If the service is in this
        // state, data submissions using NyrlaSetDataForUpload() will have no effect.
        // secureServer: Enables or disables the use of a HTTPS connection
        // address: The address of the Nyrla web service
        // score: The user's score.
        [DllImport("EddisonLib", EntryPoint = "NyrlaInitialise")]
        public static extern NyrlaReturnValue NyrlaInitialise(
            [In] bool secureServer,
            [MarshalAs(UnmanagedType.LPStr), In] string address,
            [In] int score);

        // Terminates the library and destroys any resources it might be using.
        [DllImport("EddisonLib", EntryPoint = "NyrlaTerminate")]
        public static extern NyrlaReturnValue NyrlaTerminate();

        // Sets the binary data to be uploaded. If data has been submitted using this function and submitted
        // again using this function, the function will fail, as only one upload is allowed at a time. If the
        // connection to the service failed to create in NyrlaInitialise, the function will allow uploads, but
        // they will do nothing. The isPhoto parameter provides a hint to the server about whether or not the
        // data being uploaded is a photo or not.
        [DllImport("EddisonLib", EntryPoint = "NyrlaSetDataForUpload")]
        public static extern NyrlaReturnValue NyrlaSetDataForUpload(
            [In] System.IntPtr inBytes,
            [In] int numBytes,
            [In] bool isPhoto, 
            [In] bool canShareWithFriends,
            [In] int playerIndex);

        // Forces the library to update. Should be called by the game at regular intervals.
        [DllImport("EddisonLib", EntryPoint = "NyrlaUpdate")]
        public static extern NyrlaReturnValue NyrlaUpdate(
            [In] float timeDelta);

        // Used to ensure that the library stops using buffers registered via NyrlaSetDataForUpload().
        [DllImport("EddisonLib", EntryPoint = "NyrlaCancelUpload")]
        public static extern NyrlaReturnValue NyrlaCancelUpload();

        // Gets the percentage of how much data has been uploaded
        [DllImport("EddisonLib", EntryPoint = "NyrlaGetPercentageUploadComplete")]
        public static extern int NyrlaGetPercentageUploadComplete();

        // Gets the last error code returned from the service
        [DllImport("EddisonLib", EntryPoint = "NyrlaGetLastErrorCode")]
        public static extern NyrlaEnumClientErrorCode NyrlaGetLastErrorCode();
    }


    // Use this for initialization
    void Start () 
    {
		// Whichever KinectShare starts last becomes the static instance.
		instance = this;
        m_status = NyrlaReturnValue.Success;
        // The library can be initialised only once, so only one KinectShare should ever start. A
        // ConnectionFailed result still leaves the library usable, but uploads then do nothing.
        m_initCode = KinectShare.Dll.NyrlaInitialise(true, "Test_Category", 0);
	}

    void OnDestroy()
    {
        // Called whether or not initialisation succeeded.
        KinectShare.Dll.NyrlaTerminate();
    }

    public void UploadPhoto(RenderTexture texture)
    {
        Rect readRect = new Rect(0, 0, texture.width, texture.height);
        
        // ReadPixels reads from RenderTexture.active, so the current target is saved here and
        // restored at the end.
        var originalTexture = RenderTexture.active;

        RenderTexture.active = texture;

        // Sized to the source, so reading from (0,0) copies the whole texture.
        m_jpegTexture = new Texture2D(texture.width, texture.height);
        m_jpegTexture.ReadPixels(readRect, 0, 0, false);
        m_jpegTexture.Apply();

        byte[] jpegBytes = m_jpegTexture.EncodeToJPG();
        int sizeBytes = jpegBytes.Length;
        // The encoded bytes are copied into a buffer owned by this component, so they can stay
        // pinned for as long as the native upload uses them.
        m_rawData = new byte[sizeBytes];

        System.Array.Copy(jpegBytes, m_rawData, sizeBytes);

        // Order matters. The library must stop using the previous buffer before that buffer's
        // handle is freed, or native code could read memory the GC has moved. The library also
        // accepts only one upload at a time.
        Dll.NyrlaCancelUpload();
        FreeUploadData();
        // Pinned so the GC cannot move the array while native code holds its address. Only
        // FreeUploadData releases it.
        m_dataHandle = System.Runtime.InteropServices.GCHandle.Alloc(m_rawData, GCHandleType.Pinned);
        int playerID = KinectWrapper.NuiSkeletonTrackingEnabled(0, 0) ? 0 : 1;

        Dll.NyrlaSetDataForUpload(m_dataHandle.AddrOfPinnedObject(), sizeBytes, true, m_postToFriendsFeed,  
            playerID);        

        RenderTexture.active = originalTexture;
    }

    public void UploadVideo()
    {
    }

    void Update()
    {
        UpdateNyrlaLib();
    }

    void UpdateNyrlaLib()
    {       

        // The native update takes milliseconds. For example, a deltaTime of 0.0167 s gives 16.7.
        NyrlaReturnValue status = Dll.NyrlaUpdate(Time.deltaTime * 1000.0f);

        // Only non-success results are stored, so m_status keeps the last failure even after later
        // updates succeed.
        if (status != NyrlaReturnValue.Success)
        {
            m_status = status;
        }
    }

    void FreeUploadData()
    {
        // Free on a handle that is not allocated throws InvalidOperationException. This check lets
        // the method run when nothing is pinned.
        if (m_dataHandle.IsAllocated)
        {
            m_dataHandle.Free();
        }
    }
	
    //Can only set when uploading i.e. only pass/show when you know if it posted to facebook or not.
    public void SetPostToFriendsFeed(bool value) { m_postToFriendsFeed = value; }
    public void SetPostToSocialNetworks(bool value) { m_postToSocialNetworks = value; }
    public void SetPostPhoto(bool value) { m_postPhoto = value; }
    public void SetPhotoNumber(int value) { m_photoNumber = value; }

    private float lastUpdateTime = 0.0f;
    private bool m_lastUploadSuccess = false;

    public void CancelUpload()
    {
        // Cancel comes before the free, in the same order as in UploadPhoto.
        Dll.NyrlaCancelUpload();
        FreeUploadData();

        m_lastUploadSuccess = false;
    }
}
