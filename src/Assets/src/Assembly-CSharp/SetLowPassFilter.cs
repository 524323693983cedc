/*
 * MonoBehaviour with a public low-pass filter flag, false by default, and a DormantToEnter method.
 */
using UnityEngine;

public class SetLowPassFilter : MonoBehaviour
{
	public bool m_lowPassFilterOn = false;

	private void DormantToEnter()
	{
	}
}
