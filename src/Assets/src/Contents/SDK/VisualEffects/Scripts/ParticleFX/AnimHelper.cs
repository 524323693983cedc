/*
 * MonoBehaviour that plays animation clips by index, by name, at a speed, forced or to an amount,
 * with a stop method. It also holds a symbols root, an audio active timer, a right-hand-side flag
 * and a static array of triggered audio shared by every instance.
 */
using UnityEngine;

public class AnimHelper : MonoBehaviour
{
	public AnimationClip[] m_animations;

	/// <summary>
	/// Calls GetComponent on every read instead of caching the result, so each access performs a
	/// component lookup and yields null when no Animation is attached.
	/// </summary>
	public Animation m_anim
	{
		get { return GetComponent<Animation>(); }
	}

	private AnimationClip m_currentAnimation = null;

	public Transform m_symbolsRoot;

	private float m_audioActiveTimer = 0f;

	/// <summary>
	/// Static, so every AnimHelper shares one array.
	/// </summary>
	private static GameObject[] m_triggeredAudio;

	public bool m_rightHandSide = false;

	public void Start()
	{
	}

	public void PlayAnimation(int index)
	{
	}

	public void PlayAnimation(string name)
	{
	}

	public void PlayAnimation(string name, float nSpeed)
	{
	}

	public void PlayAnimationForce(string name)
	{
	}

	public void PlayAnimationAmount(string name, float amt)
	{
	}

	public void StopAnimation()
	{
	}

	private void PlayAudio(AudioClip audioClip)
	{
	}

	private void PlayAudioContainer(GameObject prefab)
	{
	}

	private void PlayAudioContainerPanned(GameObject prefabLeft)
	{
	}

	private void ShowSymbol(string symbolName)
	{
	}

	private void Update()
	{
	}
}
