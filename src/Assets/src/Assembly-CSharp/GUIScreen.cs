/*
 * Declares a screen component with a private four-value state that starts at kDormant, transition
 * methods named for each hand-off between those states, per-frame UpdateEnter and UpdateExit
 * methods, and a system gesture handler taking a tracking id. Public fields hold a small depth
 * feed option, a transition timer and calibration and return-screen flags that all default to
 * true, while private fields keep the GameFlow reference, the depth feed Transform, a fake
 * transition amount and an audio name.
 */
using UnityEngine;
using UnityEngine.Kinect;

public class GUIScreen : MonoBehaviour
{
	/// <summary>
	/// Values run kActive 0, kExiting 1, kDormant 2, kEntering 3, so any code that stores or
	/// compares them as integers depends on this order.
	/// </summary>
	private enum GUIScreenState
	{
		kActive,
		kExiting,
		kDormant,
		kEntering
	}

	public bool m_showSmallDepthFeed = false;

	private GameFlow m_gameFlow = null;

	/// <summary>
	/// Starts dormant, not at the enum's first value kActive.
	/// </summary>
	private GUIScreen.GUIScreenState m_currentState = GUIScreen.GUIScreenState.kDormant;

	private Transform m_depthFeed = null;

	public float m_transitionTimer = 0.0f;

	public bool m_allowCalibrating = true;

	public bool m_rememberCalibrating = true;

	public bool m_resetReturnScreen = true;

	private float m_fakeTransition = 0.0f;

	private string audioToTriggerOnTransition = null;

	private void Awake()
	{
	}

	private void Update()
	{
	}

	private void DormantToEnter()
	{
	}

	private void EnterToActive()
	{
	}

	private void OnSystemGesture(uint trackingId)
	{
	}

	private void ActiveToExit()
	{
	}

	private void ExitToDormant()
	{
	}

	private void UpdateEnter()
	{
	}

	private void UpdateExit()
	{
	}

	public void SetAudioToTriggerOnTransition(string audio)
	{
	}
}
