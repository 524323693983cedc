/*
 * MonoBehaviour with a prompt camera, an array of prompt Transforms, per-prompt shown flags and a
 * public static instance field, with SetPrompt taking a Prompts value.
 */
using UnityEngine;

public class SharingPrompts : MonoBehaviour
{
	public enum Prompts
	{
		eNone,
		eVideo,
		ePhoto,
		eShare1,
		eOverwrite,
		eShare2,
		eOnlyOneShare,
		eStandSide,
		eStandMid
	}

	public Camera m_promptCamera;

	public Transform[] m_prompts;

	/// <summary>
	/// Nine entries, one for each Prompts value from eNone to eStandMid.
	/// </summary>
	private bool[] m_hasBeenShown = new bool[9];

	public static SharingPrompts instance;

	private void Start()
	{
	}

	private void Update()
	{
	}

	public void SetPrompt(SharingPrompts.Prompts index)
	{
	}
}
