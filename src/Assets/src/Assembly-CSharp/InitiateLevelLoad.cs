/*
 * Holds a level name, a private started flag and a public loaded flag that other components, such
 * as TransitionOnLevelLoaded through its m_loader field, can read.
 */
using UnityEngine;

public class InitiateLevelLoad : MonoBehaviour
{
	public string m_levelName;

	private bool m_startedLoad = false;

	public bool m_levelLoaded = false;

	private void EnterToActive()
	{
	}
}
