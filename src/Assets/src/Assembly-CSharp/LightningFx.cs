/*
 * MonoBehaviour with an array of animation node Transforms, a LineRenderer reference, a noise
 * intensity defaulting to 2, a private position count of 15 and a public strike flag.
 */
using UnityEngine;

public class LightningFx : MonoBehaviour
{
	public Transform[] m_animNodes;

	private LineRenderer m_lineRenderer = null;

	public float m_noiseIntensity = 2f;

	private int m_lineRendererPositions = 15;

	public bool m_strike = false;

	private void Awake()
	{
	}

	private void Update()
	{
	}
}
