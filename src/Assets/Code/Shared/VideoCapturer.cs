/*
 * Drives the on-screen recording device through a timed sequence. StartCapture begins native video
 * recording, and after a short pause the device beams in. It then runs a video phase in which the
 * symbol timers count down, followed by a photo phase, and then it beams out. Update is a state
 * machine that advances on Time.deltaTime, while TakePicture and CancelCapture are the outside
 * calls that move it between states. The video phase ends at once when the signed-in player has
 * not allowed friends sharing. The symbol, timer ring and photo pip arrays are indexed in
 * parallel, so they must be assigned with matching lengths.
 */
using UnityEngine;

public class VideoCapturer : MonoBehaviour
{
    public float m_duration = 14.0f;
    public int m_numPhotos = 3;
    public float m_midPause = 1.0f;
    public float m_postPhotoPause = 1.5f;
    public float m_preEnterPause = 0.25f;
    public WmvLib m_wmvLib;
    /// <summary>
    /// Indexed in step with m_timerRings and m_videoAnims: Start and the timer loop use the same i
    /// for all three, so m_timerRings needs at least as many entries.
    /// </summary>
    public AnimHelper[] m_symbolAnims = new AnimHelper[3];
    public AnimHelper[] m_timerRings = new AnimHelper[3];
    public AnimHelper[] m_photoPipAnims = new AnimHelper[2];
    public AnimHelper m_cameraAnimator;
    public AnimHelper m_recordingCamera;
    public string m_videoAnim = "Active";
    public string m_stillAnim = "Grey";
    public string m_offAnim = "Off";
    public string m_drainAnim = "BeamingIn";
    public string m_startRecordingCameraMovement = "Recording";
    public string m_drainAnimStepped = "BeamingInStill";
    /// <summary>
    /// Element 0 is the pip's entry clip. Element 1 is queued after it and held while no photo is
    /// pending. Update reads both, so two entries are required.
    /// </summary>
    public string[] m_photoPipAnim;
    /// <summary>
    /// Records, per symbol, whether it last used m_videoAnim or m_stillAnim. The Entering state
    /// reads it to choose which way VideoMove goes.
    /// </summary>
    private string[] m_videoAnims;
    private int m_photoCount;
    private float m_pauseTime;
    private bool m_shownInterrupted;
    private bool m_photoNotComplete=false;
    /// <summary>
    /// Seconds left in the video phase. StartCapture resets it to min(m_duration * 1.8, 30), so a
    /// 14-second duration gives 25.2.
    /// </summary>
    private float m_countdown = 30f;
    /// <summary>
    /// Seconds before a pending photo stops animating. It is set to min(m_duration * 1.1, 8), which
    /// with the default 14 gives 15.4 capped to 8.
    /// </summary>
    private float m_photoCountdown = 8f;
    private Animation m_animation;

    enum State
    {
        OffScreen,
        PreEnterPause,
        Entering,
        OnScreenVideo,
        OnScreenPause,
        OnScreenPhoto,
        PostPhotoPause,
        Exiting
    }

    /// <summary>
    /// Starts as OffScreen, the first enum value, so Update keeps the device hidden until
    /// StartCapture runs.
    /// </summary>
    private State m_state;
    private bool m_haveRecording = false;
    private bool m_recordingInterrupted = false;
    private string m_recordedUserName = "";
    private bool m_isAllowedToShare = false;
    private int m_photoIndex;

    // Use this for initialization
    void Start()
    {
        m_animation = this.gameObject.GetComponent<Animation>();
        m_photoCount = 0;
        m_shownInterrupted=false;
        m_haveRecording=false;
        m_recordingInterrupted=false;
        m_videoAnims = new string[m_symbolAnims.Length];
        for (int i = 0; i < m_symbolAnims.Length; i++)
        {
            m_videoAnims[i] = m_videoAnim;
            m_symbolAnims[i].m_anim.Play(m_offAnim);
            m_timerRings[i].m_anim.Play(m_offAnim);
        }
        m_photoIndex = 0;
        for (int i = 0; i < m_photoPipAnims.Length; i++)
        {
            m_photoPipAnims[i].m_anim.Play(m_offAnim);
        }
        m_countdown = Mathf.Min(m_duration * 1.8f, 30);
    }

    public void StartCapture()
    {
        m_countdown = Mathf.Min(m_duration * 1.8f, 30);
        // Finds the orbiter by its spawned instance name and calls GetComponent on the result
        // directly, so a capture needs that object in the scene.
        KinectOrbiter orbiter = GameObject.Find("Orbiter(Clone)").GetComponent<KinectOrbiter>();
        m_isAllowedToShare = orbiter.GetFriendsShare();
        m_wmvLib.StartRecording();
        if (m_recordingCamera)
        {
            m_recordingCamera.m_anim.Rewind(m_startRecordingCameraMovement);
            m_recordingCamera.m_anim.Sample();
        }
        m_recordedUserName = orbiter.GetUserName();
        // The pre-enter pause is the first step; Update moves on to Entering once it runs out.
        m_pauseTime = m_preEnterPause;
        m_photoIndex = 0;
        m_state = State.PreEnterPause;
    }

    public void SetShownInterrupted()
    {
        m_shownInterrupted = true;
    }

    public void CancelCapture()
    {
        SetVideoAnimation(true, true);
        // Exiting lasts exactly one BeamingOut clip, so OffScreen is reached as the beam-out ends.
        m_pauseTime = m_animation["BeamingOut"].length;
        m_state = State.Exiting;
    }

    public void TakePicture()
    {
        // In the video phase, a picture only counts toward m_numPhotos and holds for m_midPause
        // before video resumes. In the photo phase it restarts the photo countdown and moves to
        // the next pip. Other states ignore the call.
        if (m_state == State.OnScreenVideo)
        {
            ++m_photoCount;
            m_pauseTime = m_midPause;
            m_state = State.OnScreenPause;
            return;
        }
        if (m_state == State.OnScreenPhoto)
        {
            m_photoCountdown = Mathf.Min(m_duration * 1.1f, 8);
            m_photoNotComplete=true;
            ++m_photoIndex;
        }
    }

    private void SetVideoAnimation(bool left, bool right)
    {
        // left cross-fades into VideoMove and right rewinds it to its first frame. With both set,
        // as in CancelCapture, the rewind is applied after the cross-fade.
        if (left) this.gameObject.GetComponent<AnimHelper>().m_anim.CrossFade("VideoMove");
        if (right) this.gameObject.GetComponent<AnimHelper>().m_anim.Rewind("VideoMove");
    }

    private void SetPhotoAnimation(bool left, bool right)
    {
        this.gameObject.GetComponent<AnimHelper>().m_anim.Play("PhotoDivider");
    }

    // Update is called once per frame
    void Update()
    {
        switch (m_state)
        {
            case State.OffScreen:
                // Replayed every frame while idle, so the device stays in its off pose.
                this.m_animation.Play("Off");
                if (m_shownInterrupted)
                {
                    RemovePrompt();
                }
                break;
            case State.PreEnterPause:
                m_pauseTime -= Time.deltaTime;
                if (m_pauseTime <= 0) m_state = State.Entering;
                break;
            case State.OnScreenPause:
                m_pauseTime -= Time.deltaTime;
                if (m_pauseTime <= 0) m_state = State.OnScreenVideo;
                break;
            case State.Entering:
                // The stepped drain variant is chosen only when an AudioManager exists; Exiting
                // makes the same choice.
                string drainAnim = AudioManager.instance == null ? m_drainAnim : m_drainAnimStepped;
                this.m_animation.Play(drainAnim);
                this.m_animation.Blend(drainAnim);
                if (AudioManager.instance)
                {
                    //Idle short sounds based on the drainAnim time.
                    AnimationState aniState = m_animation[drainAnim];
                    // Passes drain progress as the clip's normalized time, which is 0 at the start
                    // and 1 after one full play.
                    AudioManager.instance.PlayDevicesIdleShort(aniState.normalizedTime);
                }

                // drained stays true only if no symbol is still playing either drain clip. left
                // ends true only if every symbol last used m_stillAnim, and right only if every
                // one used m_videoAnim; when they are mixed, VideoMove is neither cross-faded nor
                // rewound.
                bool drained = true;
                bool left = true;
                bool right = true;
                for (int i = 0; i < m_symbolAnims.Length; ++i)
                {
                    if (m_symbolAnims[i].m_anim.IsPlaying(m_drainAnim)
                    || (AudioManager.instance != null && m_symbolAnims[i].m_anim.IsPlaying(m_drainAnimStepped))) drained = false;
                    left &= (m_videoAnims[i] == m_stillAnim);
                    right &= (m_videoAnims[i] == m_videoAnim);
                    
                    m_symbolAnims[i].m_anim.Blend(drainAnim);

                }
                // The video phase begins on the first frame on which no symbol is still draining.
                if (drained) m_state = State.OnScreenVideo;
                SetVideoAnimation(left, right);
                this.gameObject.GetComponent<AnimHelper>().m_anim.Blend(drainAnim);
                break;
            case State.OnScreenVideo:
                {
                    SetPhotoAnimation(false, true);
                }
                // While a photo is pending, its pip plays the entry clip and queues the hold clip.
                // This continues until the photo countdown runs out, m_numPhotos pictures have
                // been counted, or the pip index passes the last pip.
                if (m_photoNotComplete)
                {
                    m_photoCountdown-=Time.deltaTime;
                    if (m_photoCountdown <= 0 || m_photoCount >= m_numPhotos)
                    {
                        SetVideoAnimation(false,true);
                        SetPhotoAnimation(false,true);
                        m_photoNotComplete = false;
                    }
                    if (m_photoIndex >= m_photoPipAnims.Length)
                    {
                        SetVideoAnimation(false,true);
                        SetPhotoAnimation(false,true);
                        m_photoNotComplete = false;
                    }
                    else
                    {
                        m_photoPipAnims[m_photoIndex].m_anim.CrossFade(m_photoPipAnim[0]);
                        m_photoPipAnims[m_photoIndex].m_anim.PlayQueued(m_photoPipAnim[1]);
                    }
                }
                else
                {
                    // With no photo pending, the current pip holds its second clip.
                    m_photoPipAnims[m_photoIndex].m_anim.Play(m_photoPipAnim[1]);
                }

                m_countdown -= Time.deltaTime;
                // The timers follow whichever is shorter, the configured duration or the time
                // left.
                float duration = Mathf.Min(m_duration, m_countdown);
                
                if (m_recordingCamera)
                    m_recordingCamera.m_anim.Sample();

                string[] symbolTimerAnim = new string[]{"Timer5Sec","Timer10Sec","Timer15Sec"};
                string[] timerRingAnim = new string[]{"Ring5Sec","Ring10Sec","Ring15Sec"};
                
                for (int i = 0; i < m_symbolAnims.Length; ++i)
                {
                    // Each symbol owns a 5-second slot counted back from the end. With 3 symbols
                    // and a duration of 14, symbol 0 gets 14 - 15 = -1, symbol 1 gets 4 and symbol
                    // 2 gets 9. A timestamp between 0 and 2.5 starts that symbol's timer, one
                    // above 2.5 is left alone, and one at or below 0 switches the symbol to the
                    // video animation.
                    float timestamp = duration - (m_symbolAnims.Length - i) * 5.0f;
                    // Speed -1 plays the timer and ring clips backwards during the video phase;
                    // entering the photo phase sets the symbol timers back to speed 1.
                    m_symbolAnims[i].m_anim[symbolTimerAnim[i]].speed = -1;
                    m_timerRings[i].m_anim[timerRingAnim[i]].speed = -1;
                    if (timestamp > 0 && timestamp < 2.5)
                    {
                        // m_stillAnim is overwritten with m_offAnim after the first cross-fade
                        // here. This branch therefore cross-fades at most once in the component's
                        // lifetime, and later reads of m_stillAnim give m_offAnim.
                        if (m_stillAnim != m_offAnim)
                        {
                            m_symbolAnims[i].m_anim.CrossFade(symbolTimerAnim[i]);
                            m_timerRings[i].m_anim.CrossFade(timerRingAnim[i]);
                            m_stillAnim = m_offAnim;
                        }
                        continue;
                    }
                    if (timestamp > 2.5) continue;
                    // Cross-fades only on the switch to video, so the timer clip is not restarted
                    // every frame.
                    if (m_videoAnims[i] != m_videoAnim)
                    {
                        m_symbolAnims[i].m_anim.CrossFade(symbolTimerAnim[i]);
                        m_timerRings[i].m_anim.CrossFade(timerRingAnim[i]);
                    }
                    m_videoAnims[i] = m_videoAnim;
                }
                // Without friends-sharing permission, this test passes on the first video frame
                // and the photo phase begins.
                if (m_countdown <= 0 || m_isAllowedToShare == false)
                {
                    m_state = State.OnScreenPhoto;
                    // Uses a fixed count of three, so at least three symbols and three
                    // m_videoAnims entries are required.
                    for (int i = 0; i < 3; ++i)
                    {
                        m_videoAnims[i] = m_stillAnim;
                        m_symbolAnims[i].m_anim[symbolTimerAnim[i]].speed = 1;
                    }
                    m_photoNotComplete = true;
                    m_photoIndex = 0;
                    m_photoCountdown = Mathf.Min(m_duration * 1.1f, 8);
                }
                break;
            case State.OnScreenPhoto:
                // The photo phase lasts until m_photoCountdown runs out; each TakePicture resets
                // it, so every picture extends the phase.
                m_photoCountdown -= Time.deltaTime;
                if (m_photoCountdown <= 0)
                {
                    m_pauseTime = m_postPhotoPause;
                    m_state = State.PostPhotoPause;
                }
                break;
            case State.PostPhotoPause:
                m_pauseTime -= Time.deltaTime;
                // After the post-photo pause, the device exits by the same path as an outside
                // cancel.
                if (m_pauseTime <= 0) CancelCapture();
                break;
            case State.Exiting:
                this.m_animation.Play("BeamingOut");
                drainAnim = AudioManager.instance == null ? m_drainAnim : m_drainAnimStepped;
                this.m_animation.Blend(drainAnim);
                for (int i = 0; i < m_symbolAnims.Length; ++i)
                {
                    // Symbols that have finished both beam-out clips are switched off; the others
                    // keep blending in both clips.
                    if ((!m_symbolAnims[i].m_anim.IsPlaying("BeamingOut")
                        && !m_symbolAnims[i].m_anim.IsPlaying("BeamingOutStill")))
                    {
                        m_symbolAnims[i].m_anim.Play(m_offAnim);
                    }
                    else
                    {
                        m_symbolAnims[i].m_anim.Blend("BeamingOut");
                        m_symbolAnims[i].m_anim.Blend("BeamingOutStill");
                    }
                }

                m_cameraAnimator.m_anim.Sample();
                
                // Requested on every Exiting frame until the pause runs out.
                AudioManager.SoundPlayDevicesShutdown();

                m_pauseTime -= Time.deltaTime;
                if (m_pauseTime <= 0) m_state = State.OffScreen;
                break;
            default:
                break;

        }




    }

    private void RemovePrompt()
    {
    }

    public void InvalidateRecording()
    {
        m_recordingInterrupted = true;
    }
}
