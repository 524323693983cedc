using UnityEngine;

public class AudioManager : MonoBehaviour
{
    public static AudioManager instance;
    public AudioContainer m_devicesIdleShort;
    public AudioContainer m_devicesShutdown;

    void Awake()
    {
        instance = this;
    }

    public void PlayContainer(AudioContainer container)
    {
        container.Play();
    }

    // Idle short sounds while the devices beam in (the beaming-in clip has not ended).
    public void PlayDevicesIdleShort(float normalizedTime)
    {
        if (normalizedTime < 1.0f && !m_devicesIdleShort.IsPlaying())
        {
            PlayContainer(m_devicesIdleShort);
        }
    }

    // Called every frame while the devices beam out.
    public static void SoundPlayDevicesShutdown()
    {
        if (instance && !instance.m_devicesShutdown.IsPlaying())
        {
            instance.PlayContainer(instance.m_devicesShutdown);
        }
    }
}
