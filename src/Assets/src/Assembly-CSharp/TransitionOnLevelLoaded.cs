using UnityEngine;

/// <summary>
/// MonoBehaviour holding an InitiateLevelLoad reference, whose public m_levelLoaded flag it can
/// read, and a next-level Transform.
/// </summary>
public class TransitionOnLevelLoaded : MonoBehaviour
{
	public InitiateLevelLoad m_loader;

	public Transform m_nextLevel;

	private void DormantToActive()
	{
	}

	private void ActiveToExit()
	{
	}
}
