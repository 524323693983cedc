using UnityEngine;

/// <summary>
/// MonoBehaviour holding a GameFlow reference, a next screen Transform, skeleton trackers, a delay,
/// a waiting start time and flag, a feedback TextMesh and a timeout before the tuner, with a
/// private PlayerTimeout method.
/// </summary>
public class WaitingForPlayerScreen : MonoBehaviour
{
	private bool m_active;

	private GameFlow m_gameFlow;

	public Transform m_nextScreen;

	private SkeletonTracker[] skeleton_tracker;

	public float m_delay;

	private float m_start_waiting_time;

	private bool m_waiting;

	public TextMesh feedbackText;

	public float TimeoutBeforeTuner;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void PlayerTimeout()
	{
	}

	private void EnterToActive()
	{
	}

	private void ActiveToExit()
	{
	}
}
