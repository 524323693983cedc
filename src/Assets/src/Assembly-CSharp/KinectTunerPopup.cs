/*
 * MonoBehaviour for a warning popup with timed renderers to show and to hide, an option to display
 * when no skeletons are present, a timed-object duration defaulting to 8.0 with a private
 * countdown, skeleton trackers and player-return options. TurnOnWarning and TurnOffWarning pair
 * with the EnterToActive and ActiveToExit hand-offs.
 */
using UnityEngine;

public class KinectTunerPopup : MonoBehaviour
{
	private bool m_active = false;

	public MeshRenderer[] m_timedObjectsToAppear;

	public MeshRenderer[] m_timedObjectsToDisappear;

	public bool m_displayIfNoSkeletons = false;

	public float m_timedOjectsTime = 8.0f;

	private float m_countdown = 0.0f;

	private SkeletonTracker[] m_skeletonTracker;

	public bool m_hideOnPlayerReturn;

	public float m_playerReturnWait;

	/// <summary>
	/// Static, so every popup instance shares one key array, which is null at load.
	/// </summary>
	private static KeyCode[] s_buttons = null;

	private void Start()
	{
	}

	private void TurnOnWarning()
	{
	}

	private void TurnOffWarning()
	{
	}

	private void Update()
	{
	}

	private void EnterToActive()
	{
	}

	private void ActiveToExit()
	{
	}
}
