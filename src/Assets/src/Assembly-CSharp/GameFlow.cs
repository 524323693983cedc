/*
 * Declares the screen-flow MonoBehaviour with public start, pause and record-interrupt screen
 * Transforms, three in-game flags and an idle time. Private fields keep the current and next
 * screen, a cursor root, a small depth feed ImageStream, a presence value and idle bookkeeping. A
 * private static s_instance sits beside the static SendPresence, and the public Transition,
 * StartEnter, StartExit, FinishEnter and FinishExit methods can be called by other components.
 */
using UnityEngine;
using UnityEngine.Kinect;

public class GameFlow : MonoBehaviour
{
	/// <summary>
	/// kEntering is value 0, so m_activeGUIState, which has no initializer, starts as kEntering.
	/// </summary>
	private enum ActiveGUIState
	{
		kEntering,
		kExiting,
		kWaiting
	}

	public Transform m_startScreen = null;

	public bool m_inGameNotExiting = false;

	public bool m_inGame = false;

	public bool m_inGameOrPause = false;

	public Transform m_pauseScreen = null;

	public Transform m_recordInterruptScreen = null;

	public float m_idleTime;

	private static GameFlow s_instance;

	private GameFlow.ActiveGUIState m_activeGUIState;

	private Transform m_currentScreen;

	private Transform m_nextScreen;

	private GameObject m_cursorRoot;

	private ImageStream m_smallDepthFeed;

	/// <summary>
	/// Unsigned and zero until set; SetCurrentPresence and the static SendPresence both take a
	/// uint.
	/// </summary>
	private uint m_currentPresence;

	private float m_timeSinceIdle;

	private bool m_idle;

	private void Awake()
	{
	}

	private void Start()
	{
	}

	private void ActiveProfileChanged()
	{
	}

	public void Transition(Transform screen)
	{
	}

	public void StartEnter()
	{
	}

	public void StartExit()
	{
	}

	public void FinishEnter()
	{
	}

	public void FinishExit()
	{
	}

	private void Update()
	{
	}

	public static void SendPresence(uint presence)
	{
	}

	public void SetCurrentPresence(uint presence)
	{
	}

	public void SendCurrentPresence()
	{
	}

	private void Wake()
	{
	}
}
