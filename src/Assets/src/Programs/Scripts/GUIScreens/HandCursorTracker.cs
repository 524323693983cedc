/*
 * Drives a hand cursor through a Transform to move, activation timing, PlugFloat and PlugVector3
 * outputs for activation, world position, normalized position and screen pixel position, a world Z
 * and a hover velocity threshold. Two DESmootherVariable instances, one for X and one for Y, pair
 * with X and Y AnimationCurve mappings, and private state holds the current activation, snap and
 * hover targets, velocity, the current hand and a hand geometry Transform.
 */
using UnityEngine;

public class HandCursorTracker : MonoBehaviour
{
	public Transform m_moveObject;

	public float m_activationFalloffTime;

	public float m_activationTime;

	public PlugFloat[] m_cursorActivation;

	public PlugVector3[] m_worldPosition;

	public PlugVector3[] m_positionNormalizedScale;

	public PlugVector3[] m_screenPixelPosition;

	public float m_worldZ;

	public float m_hoverVelocityThreshold;

	/// <summary>
	/// Together with the delta and trend fields and m_smootherDeltaHistory, these match by name and
	/// type the six parameters of the DESmootherVariable constructor.
	/// </summary>
	public float m_smootherSmoothAmountMin;

	public float m_smootherSmoothAmountMax;

	public float m_smootherSmoothDeltaMin;

	public float m_smootherSmoothDeltaMax;

	public float m_smootherTrendAmount;

	public float m_magnetismScale;

	public int m_smootherDeltaHistory;

	public AnimationCurve m_xMapping;

	public AnimationCurve m_yMapping;

	private float m_currentActivation;

	private bool m_hasSnapPos;

	private DESmootherVariable m_smootherX;

	private DESmootherVariable m_smootherY;

	private float m_velocity;

	private bool m_enabled;

	private bool m_cursorActive;

	private int m_currentHand;

	/// <summary>
	/// Hover and snap targets are both CursorHoverButton references.
	/// </summary>
	private CursorHoverButton m_hoverObject;

	private CursorHoverButton m_snapObject;

	/// <summary>
	/// Starts false; SetFinishAnimation is the public method named for it.
	/// </summary>
	private bool m_finishAnimation = false;

	private Transform m_handGeom = null;

	private void Start()
	{
	}

	private void ResetAnimation()
	{
	}

	private void SetRenderersEnabled(bool enabled)
	{
	}

	private void Update()
	{
	}

	public void SetFinishAnimation()
	{
	}

	private void StartGUIInteraction()
	{
	}

	private void StopGUIInteraction()
	{
	}

	private void SetHandPosition(Vector3 position)
	{
	}

	public void SetCursorActive(bool active)
	{
	}

	public void SetHand(int index)
	{
	}
}
