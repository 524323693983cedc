/*
 * MonoBehaviour that shows a photo or video frame through a material, with public photo index,
 * loop pause, fade-out and fade-in settings, an AudioContainer and a private five-value State.
 * Entry methods exist for the fade-up, fade-down and pause states, and protected SetPhoto and
 * SetVideoFrame are open to subclasses.
 */
using UnityEngine;

public class PhotoScreen : MonoBehaviour
{
	/// <summary>
	/// OffScreen is value 0 and is also the initial state.
	/// </summary>
	private enum State
	{
		OffScreen,
		FadeUp,
		Playing,
		FadeDown,
		PauseBetweenPlays
	}

	public Material m_material;

	public int m_photoIndex = 0;

	public float m_loopPauseTime = 0f;

	public float m_fadeOutTime = 0.2f;

	public float m_fadeInTime = 2f;

	private AudioContainer m_audioContainer;

	private PhotoScreen.State m_state = PhotoScreen.State.OffScreen;

	/// <summary>
	/// Starts at -1, below any zero-based frame index.
	/// </summary>
	private int m_videoFrame = -1;

	private void Start()
	{
	}

	private void DormantToEnter()
	{
	}

	private void EnterFadeUp()
	{
	}

	private void EnterFadeDown()
	{
	}

	private void EnterPauseBetweenPlays()
	{
	}

	private void Update()
	{
	}

	private void ExitToDormant()
	{
	}

	protected void SetPhoto(int photo)
	{
	}

	protected void SetVideoFrame(int frame)
	{
	}
}
