// Unity's part for the game's scripts: builds the scene's objects, wires their public fields as the
// scene does, sends Awake and Start, then runs frames at 30 per second.
using UnityEngine;

/// <summary>
/// Holds the objects that Program reads and drives after construction; every object lives in the
/// one shared scene list, so building a second Scene would add to the same objects.
/// </summary>
public class Scene
{
    public KinectShare m_kinectShare;
    public VideoCapturer m_videoCapturer;
    public WmvLib m_wmvLib;
    public Camera m_camera;
    /// <summary>
    /// Counts finished frames; Frame raises it after Update and OnGUI, so changes are printed under
    /// the new number.
    /// </summary>
    public int m_frame;

    public Scene(string photo, bool secondPlayer, string userName, bool mayShare)
    {
        // Exactly one of the two skeleton slots is tracked: slot 0 by default, slot 1 with
        // --second-player.
        KinectWrapper.s_trackedSkeletons[0] = !secondPlayer;
        KinectWrapper.s_trackedSkeletons[1] = secondPlayer;

        m_kinectShare = new GameObject("KinectShare").AddComponent<KinectShare>();
        TestKinectShare test = m_kinectShare.gameObject.AddComponent<TestKinectShare>();
        test.m_kinectShare = m_kinectShare;
        // Blank 640x480 pixels, unless a photo is given, in which case it is drawn scaled to fill
        // them.
        test.m_texture = new RenderTexture(640, 480, 0, RenderTextureFormat.ARGB32);
        if (photo != null)
        {
            // The 1x1 size is replaced by the decoded image's size; if the file does not decode,
            // LoadImage returns false and the blank 1x1 texture is drawn instead.
            Texture2D picture = new Texture2D(1, 1);
            picture.LoadImage(System.IO.File.ReadAllBytes(photo));
            Graphics.Blit(picture, test.m_texture);
        }

        m_camera = new GameObject("Main Camera").AddComponent<Camera>();
        m_camera.pixelHeight = 1080;
        // Has no components; after "stop", Program checks only whether it still exists.
        new GameObject("Screen");
        m_wmvLib = new GameObject("WmvLib").AddComponent<WmvLib>();
        m_wmvLib.m_captureCamera = m_camera;

        KinectOrbiter orbiter = new GameObject("Orbiter(Clone)").AddComponent<KinectOrbiter>();
        orbiter.m_userName = userName;
        orbiter.m_friendsShare = mayShare;

        AudioManager audioManager = new GameObject("AudioManager").AddComponent<AudioManager>();
        // The length in seconds sets how long each sound counts as playing: at 30 frames a second,
        // the 0.5 s idle sound lasts 15 frames.
        audioManager.m_devicesIdleShort = Container("DevicesIdleShort", 0.5f);
        audioManager.m_devicesShutdown = Container("DevicesShutdown", 1.0f);
        AudioContainer music = Container("Music", 120.0f);
        music.gameObject.AddComponent<PlayAudioContainerOnStart>().m_container = music;

        AnimHelper devices = Animated("VideoCapturer", "Off", "BeamingIn", "BeamingInStill", "BeamingOut",
            "VideoMove", "PhotoDivider");
        // These are the same clip objects the Animation holds under those names, not copies.
        devices.m_animations = new AnimationClip[] { devices.m_anim["VideoMove"].clip, devices.m_anim["PhotoDivider"].clip };
        m_videoCapturer = devices.gameObject.AddComponent<VideoCapturer>();
        m_videoCapturer.m_wmvLib = m_wmvLib;
        // Index i pairs with seconds[i]: Symbol0 gets Timer5Sec and Ring0 gets Ring5Sec, while
        // index 2 gets the 15Sec clips.
        string[] seconds = { "5", "10", "15" };
        for (int i = 0; i < 3; i++)
        {
            m_videoCapturer.m_symbolAnims[i] = Animated("Symbol" + i, "Off", "BeamingIn", "BeamingInStill",
                "BeamingOut", "BeamingOutStill", "Timer" + seconds[i] + "Sec");
            m_videoCapturer.m_timerRings[i] = Animated("Ring" + i, "Off", "Ring" + seconds[i] + "Sec");
        }
        for (int i = 0; i < 2; i++)
        {
            m_videoCapturer.m_photoPipAnims[i] = Animated("Pip" + i, "Off", "PipFlash", "PipOn");
        }
        m_videoCapturer.m_photoPipAnim = new string[] { "PipFlash", "PipOn" };
        // Has no clips.
        m_videoCapturer.m_cameraAnimator = Animated("CameraAnimator");
        m_videoCapturer.m_recordingCamera = Animated("RecordingCamera", "Recording");

        // Every object gets Awake before any gets Start, and both come after all the fields above
        // are wired; AudioManager.instance, for one, is set in Awake before any Start could use
        // it.
        Send("Awake");
        Send("Start");
    }

    static AudioContainer Container(string name, float seconds)
    {
        GameObject gameObject = new GameObject(name);
        gameObject.AddComponent<AudioSource>();
        AudioContainer container = gameObject.AddComponent<AudioContainer>();
        // 44100 samples a second, so 0.5 s gives 22050 samples and length 0.5; the cast truncates
        // fractional sample counts.
        container.m_clip = AudioClip.Create(name, (int)(seconds * 44100), 2, 44100, false);
        return container;
    }

    // An object with an Animation holding the named clips, a second long each, and an AnimHelper.
    static AnimHelper Animated(string name, params string[] clips)
    {
        GameObject gameObject = new GameObject(name);
        Animation animation = gameObject.AddComponent<Animation>();
        foreach (string clip in clips)
        {
            // Each name gets its own new one-second clip.
            animation.AddClip(new AnimationClip { length = 1.0f }, clip);
        }
        return gameObject.AddComponent<AnimHelper>();
    }

    /// <summary>
    /// FindObjectsOfType works on a copy of the scene list, so objects made or destroyed by a
    /// handler do not disturb the loop; objects made during the loop miss this message.
    /// </summary>
    public static void Send(string message)
    {
        foreach (GameObject gameObject in Object.FindObjectsOfType<GameObject>())
        {
            gameObject.SendMessage(message);
        }
    }

    public void Frame()
    {
        // A fixed 1/30 s step; realtimeSinceStartup drives AudioSource.time, so sounds run out
        // after a set number of frames.
        Time.deltaTime = 1.0f / 30.0f;
        Time.realtimeSinceStartup += Time.deltaTime;
        // Every object's Update runs before any object's OnGUI.
        Send("Update");
        Send("OnGUI");
        m_frame++;
    }

    // A player's action, done between frames.
    public void Do(string action)
    {
        switch (action)
        {
            case "friends": m_kinectShare.SetPostToFriendsFeed(true); break;
            // Queues a click at (50, 20); the first GUI.Button covering that point during the next
            // frame's OnGUI takes it, and if none does, it stays queued.
            case "save": GUI.Click(50, 20); break;
            case "capture": m_videoCapturer.StartCapture(); break;
            case "picture": m_videoCapturer.TakePicture(); break;
            case "cancel": m_videoCapturer.CancelCapture(); break;
            case "stop": m_wmvLib.StopRecording(); break;
            // An unknown word ends the whole run with an exception.
            default: throw new System.ArgumentException("unknown action: " + action);
        }
    }

    // The end of the game: every object gets OnDestroy and leaves the scene.
    public static void Quit()
    {
        // Every handler runs while all objects are still in the scene.
        Send("OnDestroy");
        foreach (GameObject gameObject in Object.FindObjectsOfType<GameObject>())
        {
            Object.Destroy(gameObject);
        }
    }
}
