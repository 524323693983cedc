/*
 * MonoBehaviour holding a GameFlow reference, a Transform for an unpaid screen, GameObjects to
 * remove after a time defaulting to 8.0, and warning on and off methods beside the DormantToEnter
 * and EnterToActive hand-offs.
 */
using UnityEngine;

public class MainMenuScreen : MonoBehaviour
{
	private GameFlow m_gameFlow;

	public Transform m_unpaidForScreen;

	public GameObject[] m_timedObjectsToRemove;

	public float m_timedOjectsTime = 8.0f;

	private void Start()
	{
	}

	private void DormantToEnter()
	{
	}

	private void TurnOnWarning()
	{
	}

	private void TurnOffWarning()
	{
	}

	private void EnterToActive()
	{
	}
}
