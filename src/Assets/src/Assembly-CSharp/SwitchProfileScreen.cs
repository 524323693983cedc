/*
 * MonoBehaviour with an active flag and handlers for sign-in, taking a user number and name, and
 * sign-out, taking a user number.
 */
using UnityEngine;

public class SwitchProfileScreen : MonoBehaviour
{
	private bool m_active = false;

	private void Start()
	{
	}

	private void UserSignedIn(uint userNum, string userName)
	{
	}

	private void UserSignedOut(uint userNum)
	{
	}
}
