/*
 * Drives the capture sequence frame by frame and checks its timing through the animation states'
 * clocks. It covers beaming in, the timer countdowns, the photo state, the beam-out and a cancel.
 * Capturing starts a capture and runs a number of frames, and FramesUntil counts frames until a
 * condition holds. The asserted ranges are therefore frame counts from the capture command, with a
 * few frames of slack either side.
 */
using System;
using UnityEngine;
using Xunit;

public class CaptureSequenceTests : IDisposable
{
    public void Dispose()
    {
        Scene.Quit();
    }

    // A scene whose capture was started that many frames ago.
    static Scene Capturing(bool mayShare, int frames)
    {
        Scene scene = new Scene(null, false, "Player", mayShare);
        scene.Do("capture");
        for (int i = 0; i < frames; i++) scene.Frame();
        return scene;
    }

    // Frames from now until the photo state: the video has set the timer clips to run backward, and the
    // photo state sets the symbols' to run forward again.
    static int FramesUntilPhotoState(Scene scene)
    {
        // Speeds mark the state because they stay set when a clip stops, since stopping resets
        // only the time and the playing flag. Index 0 holds the five-second ring and symbol.
        return FramesUntil(scene, () => scene.m_videoCapturer.m_timerRings[0].m_anim["Ring5Sec"].speed == -1
            && scene.m_videoCapturer.m_symbolAnims[0].m_anim["Timer5Sec"].speed == 1);
    }

    static int FramesUntil(Scene scene, Func<bool> condition)
    {
        int frames = 0;
        // Gives up after 2000 frames, so a state that is never reached makes the asserts fail
        // instead of hanging, and 2000 is returned.
        while (!condition() && frames < 2000)
        {
            scene.Frame();
            frames++;
        }
        return frames;
    }

    [Fact]
    public void CaptureBeamsInRunsTheTimersAndEndsInThePhotoState()
    {
        Scene scene = Capturing(true, 7);
        Animation symbol = scene.m_videoCapturer.m_symbolAnims[1].m_anim;
        Assert.False(symbol.IsPlaying("BeamingInStill"));

        // By frame 10 the symbol has begun BeamingInStill, and the ten-second timer is already set
        // to run backward.
        for (int i = 0; i < 3; i++) scene.Frame();
        Assert.True(symbol.IsPlaying("BeamingInStill"));
        Assert.Equal(-1, symbol["Timer10Sec"].speed);

        // Waits at most 400 frames for the ten-second timer to start, then checks that its ring
        // starts with it.
        for (int i = 0; i < 400 && !symbol.IsPlaying("Timer10Sec"); i++) scene.Frame();
        Assert.True(symbol.IsPlaying("Timer10Sec"));
        Assert.True(scene.m_videoCapturer.m_timerRings[1].m_anim.IsPlaying("Ring10Sec"));

        // scene.m_frame counts frames since the scene was built, so the sum is the frame on which
        // the photo state is reached.
        Assert.InRange(scene.m_frame + FramesUntilPhotoState(scene), 764, 767);
    }

    [Fact]
    public void PlayerWhoMayNotShareGoesStraightToThePhotoState()
    {
        Scene scene = Capturing(false, 0);
        // Without sharing, the video is skipped and the photo state comes after about ten frames.
        Assert.InRange(FramesUntilPhotoState(scene), 9, 11);
    }

    [Fact]
    public void PictureDuringTheVideoDelaysTheCountdownByTheMidPause()
    {
        Scene scene = Capturing(true, 100);
        scene.Do("picture");
        // The picture pauses the countdown halfway, moving the photo state 30 frames later than in
        // the first test.
        Assert.InRange(scene.m_frame + FramesUntilPhotoState(scene), 764 + 30, 767 + 30);
    }

    [Fact]
    public void PhotoStateEndsByBeamingOutAndANewCaptureRunsItsVideo()
    {
        Scene scene = Capturing(true, 0);
        Animation devices = scene.m_videoCapturer.GetComponent<Animation>();
        FramesUntilPhotoState(scene);
        // Two pictures in the photo state move on past the last photo pip.
        scene.Do("picture");
        scene.Do("picture");
        // Beam-out follows the photo state by 285 to 291 frames. Seeing the same range after a
        // second capture shows that a new capture repeats the whole sequence.
        Assert.InRange(FramesUntil(scene, () => devices.IsPlaying("BeamingOut")), 285, 291);

        scene.Do("capture");
        for (int i = 0; i < 30; i++) scene.Frame();
        FramesUntilPhotoState(scene);
        Assert.InRange(FramesUntil(scene, () => devices.IsPlaying("BeamingOut")), 285, 291);
    }

    [Fact]
    public void CancelBeamsOutWithTheShutdownSoundOnceThenGoesOff()
    {
        Scene scene = Capturing(true, 30);
        scene.Do("cancel");
        scene.Frame();
        Animation devices = scene.m_videoCapturer.GetComponent<Animation>();
        Assert.True(devices.IsPlaying("BeamingOut"));
        // The shutdown sound starts on the same frame as the beam-out.
        Assert.True(AudioManager.instance.m_devicesShutdown.IsPlaying());

        Assert.InRange(FramesUntil(scene, () => devices.IsPlaying("Off")), 28, 32);
        for (int i = 0; i < 60; i++) scene.Frame();
        // About 30 frames to Off plus 60 more outlast the shutdown clip, and once the devices are
        // off it is not started again.
        Assert.False(AudioManager.instance.m_devicesShutdown.IsPlaying());
    }
}
