/*
 * MonoBehaviour holding a GameFlow reference, a target screen Transform and an active flag that
 * starts false, with EnterToActive, ActiveToExit and Update.
 */
using UnityEngine;

public class TransitionIfSignedIn : MonoBehaviour
{
	private GameFlow m_gameFlow;

	public Transform m_targetScreen;

	private bool m_active = false;

	private void Start()
	{
	}

	private void EnterToActive()
	{
	}

	private void ActiveToExit()
	{
	}

	private void Update()
	{
	}
}
