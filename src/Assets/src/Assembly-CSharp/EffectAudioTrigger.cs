/*
 * Declares a MonoBehaviour configured through public fields: a When value choosing between the
 * start and the finish of an effect, an Action value, fade and delay amounts that both default to
 * 0, an AudioContainer, an AudioListener and a music name.
 */
using System;
using UnityEngine;

public class EffectAudioTrigger : MonoBehaviour
{
	/// <summary>
	/// OnStart is value 0 and is also the default for m_when.
	/// </summary>
	public enum When
	{
		OnStart,
		OnFinish
	}

	/// <summary>
	/// Play is value 0 and is also the default for m_action; the enum names four actions.
	/// </summary>
	public enum Action
	{
		Play,
		Stop,
		PlayMusicPauseOld,
		PlayMusic
	}

	public EffectAudioTrigger.When m_when = EffectAudioTrigger.When.OnStart;

	public EffectAudioTrigger.Action m_action = EffectAudioTrigger.Action.Play;

	public float m_fade = 0f;

	public float m_delay = 0f;

	public AudioContainer m_audioContainer = null;

	public AudioListener m_audioListener = null;

	public string m_music = null;

	private void Start()
	{
	}

	private void StartEffect()
	{
	}

	private void EndEffect()
	{
	}

	private void PerformAction()
	{
	}
}
