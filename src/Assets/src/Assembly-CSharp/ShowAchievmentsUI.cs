/*
 * MonoBehaviour with a single private Activated method and no fields.
 */
using UnityEngine;

public class ShowAchievmentsUI : MonoBehaviour
{
	private void Activated()
	{
	}
}
