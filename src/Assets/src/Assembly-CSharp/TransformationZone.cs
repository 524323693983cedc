/*
 * Declares the transformation zone MonoBehaviour with left and right split positions, an array of
 * ray gun Transforms with a left and a right ordering into it, a cycle rate and countdown, and
 * four arrays of AnimHelper components for symbols, bars, beam icons and pips. Per-player state
 * covers skeletons, mid positions, zone membership and previous red flags, while lock sounds,
 * music to fade, a VideoCapturer and recording, sharing gallery and ray gun animation state
 * support the rest. SetInSharingGallery and SetVideoCancelled are the public entry points, and
 * CancelRecording, StartRecording and UpdateTransformations are private.
 */
using UnityEngine;

public class TransformationZone : MonoBehaviour
{
	public float m_leftSplit;

	public float m_rightSplit;

	public Transform[] m_rayGuns;

	/// <summary>
	/// Order arrays are read through m_currentIndexLeft and m_currentIndexRight, which have no
	/// initializer and so start at zero.
	/// </summary>
	public int[] m_orderLeftRay;

	public int[] m_orderRightRay;

	public float m_cycleRate;

	private int m_currentIndexLeft;

	private int m_currentIndexRight;

	private float m_cycleCountdown;

	public AnimHelper[] m_symbolAnims;

	public AnimHelper[] m_barAnims;

	public AnimHelper[] m_beamIconAnims;

	public AnimHelper[] m_pipAnims;

	public float m_postSharingGalleryPause;

	private SkeletonTracker[] m_skeletons;

	private float[] m_midPosition;

	/// <summary>
	/// Declared as int rather than bool, so each entry can hold more than two states.
	/// </summary>
	private int[] m_inTransformationZone;

	public string[] m_transformationAnimStrings;

	public string m_offString;

	public string m_barAnimStrings;

	private string[] m_targetIconAnims;

	private string[] m_pipAnimStrings;

	private VideoCapturer m_videoRecorder;

	private bool[] m_previouslyRed;

	public AudioContainer[] m_lockPlayerSounds;

	public AudioContainer m_musicToFade;

	/// <summary>
	/// These float fields have no initializer and so start at zero.
	/// </summary>
	private float m_currentMusicVol;

	private float m_standHint;

	private bool m_hasTransformed;

	private GameFlow m_gameFlow;

	private float m_lastTransformTime;

	private int m_previousNumInBeams;

	private float m_sharingGalleryDisplay;

	private string m_raygunDownAnimation;

	private string m_raygunUpAnimation;

	private bool m_lastAnyActive;

	private bool m_startedRecording;

	private void Start()
	{
	}

	public void SetInSharingGallery()
	{
	}

	private void Update()
	{
	}

	private void CancelRecording()
	{
	}

	private void StartRecording()
	{
	}

	public void SetVideoCancelled()
	{
	}

	private void UpdateTransformations()
	{
	}
}
