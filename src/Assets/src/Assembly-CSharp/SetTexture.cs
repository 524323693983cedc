/*
 * MonoBehaviour holding a texture to set, a texture to switch to, a target MeshRenderer and a
 * switch time defaulting to 0, with a private countdown and a switched flag that starts false.
 */
using UnityEngine;

public class SetTexture : MonoBehaviour
{
	public Texture2D m_textureToSet = null;

	public Texture2D m_switchTexture = null;

	public MeshRenderer m_geometry = null;

	public float m_switchTime = 0.0f;

	private float m_countdownTimer;

	private bool m_switched = false;

	private void Start()
	{
	}

	private void Update()
	{
	}
}
