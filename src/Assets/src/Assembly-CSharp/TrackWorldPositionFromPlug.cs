/*
 * MonoBehaviour with Start, Update and a private setPosition method taking a Vector3; it declares
 * no fields.
 */
using UnityEngine;

public class TrackWorldPositionFromPlug : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	private void setPosition(Vector3 position)
	{
	}
}
