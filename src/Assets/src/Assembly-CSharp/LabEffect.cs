/*
 * MonoBehaviour for an effect tied to one player, holding materials, a player index, its own and
 * the other player's skeleton trackers, audio containers, music and panning settings, a
 * PlayerTransformationHandler and a GameFlow reference. The PlayAudio overloads,
 * PlayAudioStopOthers, StopAudio and StopAllInstant make up its audio surface, and StartEffect and
 * EndEffect are public.
 */
using UnityEngine;

public class LabEffect : MonoBehaviour
{
	public Material[] m_material;

	private int m_playerIndex;

	private SkeletonTracker m_skeletonTracker;

	private SkeletonTracker m_otherSkeleton;

	private AudioContainer[] m_audioContainers;

	public string m_effectMusic;

	public bool m_panSounds = false;

	private float m_panWidth;

	private float m_panCenter;

	private bool m_enabled;

	private PlayerTransformationHandler m_playerTransformationHandler;

	private GameFlow m_gameFlow;

	/// <summary>
	/// Static, so the current music name is a single value shared by every LabEffect and is null at
	/// load.
	/// </summary>
	private static string m_currentMusic = null;

	/// <summary>
	/// The defaults 2000 and 1999 place the back queue one step below the front; Unity draws lower
	/// render queue values first, so anything given 1999 renders before anything given 2000, which
	/// is Unity's Geometry queue.
	/// </summary>
	public static int m_frontRenderQueue = 2000;

	public static int m_backRenderQueue = 1999;

	public bool m_useCurve = false;

	/// <summary>
	/// Static Camera shared by every instance, null until set.
	/// </summary>
	public static Camera m_camera = null;

	private void Start()
	{
	}

	private void Awake()
	{
	}

	/// <summary>
	/// The three PlayAudio overloads grow from fade only, to fade and volume, to fade, volume,
	/// pitch and a force flag.
	/// </summary>
	public void PlayAudio(string audioContainerName, float fadeAmt)
	{
	}

	public void PlayAudio(string audioContainerName, float fadeAmt, float volume)
	{
	}

	public void PlayAudio(string audioContainerName, float fadeAmt, float volume, float pitch, bool force)
	{
	}

	public void PlayAudioStopOthers(string audioContainerName, float fadeAmt, float stopFadeAmt)
	{
	}

	public void StopAudio(string audioContainerName, float fadeAmt)
	{
	}

	public void StopAllInstant()
	{
	}

	private void Update()
	{
	}

	public void StartEffect()
	{
	}

	public void EndEffect()
	{
	}
}
