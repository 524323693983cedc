using UnityEngine;

/// <summary>
/// MonoBehaviour with a ProgressBar and four arrays of action GameObjects for success, failure,
/// connection failure and connection loss, plus a fail wait time that defaults to 0 with its own
/// countdown.
/// </summary>
public class ScreenUploadProgress : MonoBehaviour
{
	public ProgressBar m_progressBar;

	public GameObject[] m_successActions;

	public GameObject[] m_failedActions;

	public GameObject[] m_connectionFailedActions;

	public GameObject[] m_connectionLostActions;

	private bool m_active = false;

	public float m_failWaitTime = 0f;

	private float m_failCountdown;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void DormantToEnter()
	{
	}

	private void ActiveToExit()
	{
	}
}
