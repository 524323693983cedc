/*
 * MonoBehaviour that runs one configured audio Action at one configured point in a screen's enter
 * or exit, using fade and delay amounts that default to 0, an AudioContainer, an AudioListener and
 * a music name. A private Behaviour reference and an only-play-once option round out the
 * configuration, and one handler exists for each hand-off from DormantToEnter through
 * ExitToDormant.
 */
using System;
using UnityEngine;

public class ScreenAudioTrigger : MonoBehaviour
{
	/// <summary>
	/// OnEnterStarted is value 0 and is also the default for m_when; the four values cover the
	/// start and the completion of both enter and exit.
	/// </summary>
	public enum When
	{
		OnEnterStarted,
		OnEnterComplete,
		OnExitStarted,
		OnExitComplete
	}

	/// <summary>
	/// Play is value 0 and is also the default for m_action; the enum names eight actions.
	/// </summary>
	public enum Action
	{
		Play,
		Stop,
		EnableFilter,
		DisableFilter,
		PlayMusicPauseOld,
		PlayMusic,
		PlayMusicSync,
		ResetPausedMusic
	}

	public ScreenAudioTrigger.When m_when = ScreenAudioTrigger.When.OnEnterStarted;

	public ScreenAudioTrigger.Action m_action = ScreenAudioTrigger.Action.Play;

	public float m_fade = 0f;

	public float m_delay = 0f;

	public AudioContainer m_audioContainer = null;

	public AudioListener m_audioListener = null;

	public string m_music = null;

	private Behaviour m_component;

	/// <summary>
	/// The public option pairs with the private m_playedOnce record below; both start false.
	/// </summary>
	public bool m_onlyPlayOnce = false;

	private bool m_playedOnce = false;

	private void Start()
	{
	}

	private void DormantToEnter()
	{
	}

	private void EnterToActive()
	{
	}

	private void ActiveToExit()
	{
	}

	private void ExitToDormant()
	{
	}

	private void PerformAction()
	{
	}
}
