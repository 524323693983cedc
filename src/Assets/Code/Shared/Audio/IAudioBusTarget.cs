/// <summary>
/// Contract for objects an audio bus can assign itself to and set the volume on.
/// </summary>
public interface IAudioBusTarget
{
	void SetVolume(float volume);
	void SetBus(AudioBus bus);
}
