/*
 * MonoBehaviour holding a timeout, guest detect and guest text timeouts that each default to 0.2,
 * an action GameObject, a guest string and a TextMesh, with private active, force sign-in, timers
 * and starting-text state.
 */
using UnityEngine;

public class SignInIfUnidentified : MonoBehaviour
{
	public float m_timeout;

	public float m_guestDetectTimeout = 0.2f;

	public float m_guestTextTimeout = 0.2f;

	public GameObject m_action;

	public string m_guestString;

	public TextMesh m_textMesh;

	private bool m_active = false;

	private bool m_forceSignIn;

	private float m_time;

	private float m_guestTime;

	private string m_startingText;

	private void Update()
	{
	}

	private void DormantToEnter()
	{
	}

	private void ExitToDormant()
	{
	}
}
