/*
 * MonoBehaviour with an int presence value that defaults to -1 and an EnterToActive method.
 */
using UnityEngine;

public class SetPresenceScreen : MonoBehaviour
{
	public int m_presenceToSet = -1;

	private void EnterToActive()
	{
	}
}
