/*
 * A component whose TransitionToNextScreen does nothing unless a subclass overrides it.
 */
using UnityEngine;

public class AutoTransition : MonoBehaviour
{
	public virtual void TransitionToNextScreen()
	{
	}
}
