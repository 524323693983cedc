/*
 * MonoBehaviour holding GameObjects to remove after a time defaulting to 8.0, with public
 * TurnOnWarning and TurnOffWarning and a private static s_instance shared by the class.
 */
using UnityEngine;

public class UserWelcomeNotification : MonoBehaviour
{
	public GameObject[] m_timedObjectsToRemove;

	public float m_timedOjectsTime = 8.0f;

	private static UserWelcomeNotification s_instance;

	private void Awake()
	{
	}

	private void DormantToEnter()
	{
	}

	public void TurnOnWarning()
	{
	}

	public void TurnOffWarning()
	{
	}
}
