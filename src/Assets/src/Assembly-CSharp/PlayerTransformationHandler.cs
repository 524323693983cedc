/*
 * Declares a per-player MonoBehaviour holding transformation GameObjects, RGB mesh renderers,
 * fallback and smoothing materials and timing values for length, transform-in, transform-out, the
 * beam's point of no return and beam time. Private state tracks whether a transformation is
 * running, its elapsed times, the effect indexes, whether the player left the zone, the skeleton,
 * a GameFlow reference and a sharing screen. Static fields, an any-active flag, player-one ramp
 * curves and a list of handlers, are shared by every instance, while each instance has its own
 * public ramp curves and completed-effect list.
 */
using System.Collections.Generic;
using UnityEngine;

public class PlayerTransformationHandler : MonoBehaviour
{
	public GameObject[] m_transformation;

	public MeshRenderer[] m_rgbMesh;

	public Material m_noTransformMaterial;

	public Material m_smootherMaterial;

	public float m_transformationLength;

	public float m_transformationTransformIn;

	public float m_transformationTransformOut;

	public float m_pointOfBeamNoReturn;

	public float m_beamTime;

	private bool m_isTransforming;

	private float m_transformTime;

	private float m_effectActiveTime;

	private bool m_active;

	private int m_effectIndex;

	private int m_activeEffectIndex;

	private bool m_leftTransformationZone;

	public bool m_player1;

	private SkeletonTracker m_skeleton;

	/// <summary>
	/// Static, so one flag is shared by every handler; false at load.
	/// </summary>
	private static bool m_anyActive = false;

	private GameFlow m_gameFlow;

	/// <summary>
	/// Public list of completed effect indexes, null until assigned.
	/// </summary>
	public List<int> m_completedEffects = null;

	public AnimationCurve m_rampOffAnimation = null;

	public AnimationCurve m_rampOnAnimation = null;

	/// <summary>
	/// Static curves shared by every instance and null at load, unlike the public per-instance ramp
	/// curves above them.
	/// </summary>
	private static AnimationCurve m_player1CurveOff = null;

	private static AnimationCurve m_player1CurveOn = null;

	private Transform m_sharingScreen = null;

	private bool m_playedCloseAnim = false;

	private bool m_trackedAtPointOfNoReturn = false;

	/// <summary>
	/// Static list shared by every handler and null at load.
	/// </summary>
	private static List<PlayerTransformationHandler> s_allHandlers = null;

	private void Start()
	{
	}

	private void UserSignedOut(uint player)
	{
	}

	/// <summary>
	/// Unity calls OnDestroy when the component or its GameObject is destroyed.
	/// </summary>
	private void OnDestroy()
	{
	}

	public void Reset(bool interrupted)
	{
	}

	public void MenuEndEffect()
	{
	}

	public void ResetNoAnim()
	{
	}

	public void StartEffect()
	{
	}

	public void EndEffect(bool cancelled)
	{
	}

	public void WalkOutEffectCancel()
	{
	}

	private void Update()
	{
	}

	public void UpdateAnimations()
	{
	}

	/// <summary>
	/// Takes a transforming flag, an effect index and whether the player left the transformation
	/// zone.
	/// </summary>
	public void SetTransforming(bool isTransforming, int effectIndex, bool leftTransformationZone)
	{
	}
}
