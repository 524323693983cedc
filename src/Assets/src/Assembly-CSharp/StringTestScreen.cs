/*
 * MonoBehaviour with a TextMesh, a scroll speed, a GUIStyle and an active flag that starts false,
 * with Start, Update and the EnterToActive and ActiveToExit hand-offs.
 */
using UnityEngine;

public class StringTestScreen : MonoBehaviour
{
	private bool m_active = false;

	private GUIStyle textGUIStyle;

	public TextMesh m_textMesh;

	public float m_scrollSpeed;

	private void Start()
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
