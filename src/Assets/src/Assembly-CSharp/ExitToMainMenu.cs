/*
 * MonoBehaviour holding an array of PlayerTransformationHandler references, null until assigned,
 * with Start and Activated methods.
 */
using UnityEngine;

public class ExitToMainMenu : MonoBehaviour
{
	private PlayerTransformationHandler[] m_transformHandlers = null;

	public ExitToMainMenu()
	{
	}

	private void Start()
	{
	}

	private void Activated()
	{
	}
}
