/*
 * Checks how a container's sound reaches its AudioSource through the AudioManager singleton. The
 * tests cover a container played on start, the same setup with no manager, and the guards on the
 * two device sounds. Each test builds its own scene, and Dispose ends it with Scene.Quit.
 */
using System;
using UnityEngine;
using Xunit;

public class AudioTests : IDisposable
{
    public void Dispose()
    {
        Scene.Quit();
    }

    [Fact]
    public void ContainerPlaysOnStartThroughTheAudioManager()
    {
        // Builds the scene with no photo, no second player, and sharing allowed.
        new Scene(null, false, "Player", true);
        Assert.True(GameObject.Find("Music").GetComponent<AudioContainer>().IsPlaying());
    }

    [Fact]
    public void WithoutAnAudioManagerNothingPlays()
    {
        // Clears the static instance, which an earlier scene's Awake set, so the container is
        // started with no manager present.
        AudioManager.instance = null;
        GameObject music = new GameObject("Music");
        music.AddComponent<AudioSource>();
        AudioContainer container = music.AddComponent<AudioContainer>();
        container.m_clip = AudioClip.Create("Music", 44100, 2, 44100, false);
        music.AddComponent<PlayAudioContainerOnStart>().m_container = container;
        Scene.Send("Start");
        Assert.False(container.IsPlaying());
    }

    [Fact]
    public void DeviceSoundsPlayOnlyWhenTheyShould()
    {
        Scene scene = new Scene(null, false, "Player", true);
        AudioManager manager = AudioManager.instance;
        // A normalized time of 1.0 means the beaming-in clip has ended, so the check
        // normalizedTime < 1.0f keeps the idle sound from starting.
        manager.PlayDevicesIdleShort(1.0f);
        Assert.False(manager.m_devicesIdleShort.IsPlaying());

        AudioManager.SoundPlayDevicesShutdown();
        scene.Frame();
        float time = manager.m_devicesShutdown.GetComponent<AudioSource>().time;
        // A second call while the clip plays must not restart it, because Play would reset the
        // source's start time and its time would drop back to zero.
        AudioManager.SoundPlayDevicesShutdown();
        Assert.Equal(time, manager.m_devicesShutdown.GetComponent<AudioSource>().time);
        Assert.True(time > 0);
    }
}
