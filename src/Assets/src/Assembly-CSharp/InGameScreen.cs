/*
 * MonoBehaviour holding a cursor root, a GameFlow reference, a public VideoCapturer, an array of
 * shutter Transforms and shutter open and close animation names, with m_active starting false. It
 * declares handlers named for each screen state hand-off, plus a system gesture handler taking a
 * tracking id.
 */
using UnityEngine;

public class InGameScreen : MonoBehaviour
{
	private GameObject m_cursorRoot;

	private bool m_active = false;

	private GameFlow m_gameFlow;

	public VideoCapturer m_videoPhone;

	public Transform[] m_shutters;

	private string m_shutterOpenAnimation;

	private string m_shutterCloseAnimation;

	private void Awake()
	{
	}

	private void Update()
	{
	}

	private void OnSystemGesture(uint trackingId)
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
}
