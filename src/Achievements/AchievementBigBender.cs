/*
 * Declares a GameAchievement subclass holding an array of PlayerTransformationHandler references,
 * two bool arrays of per-player flags and an m_maxBend value that starts at zero because it has no
 * initializer.
 */
using UnityEngine;

public class AchievementBigBender : GameAchievement
{
	private PlayerTransformationHandler[] m_players = null;
	private bool[] m_bentRight = null;
	private bool[] m_bentLeft = null;
	private float m_maxBend;

	public void Start()
	{
	}

	public override void ResetAchievement()
	{
	}
}
