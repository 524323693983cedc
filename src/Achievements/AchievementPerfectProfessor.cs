/*
 * Declares a GameAchievement subclass with two PlayerTransformationHandler references and a static
 * s_complete flag shared by every instance, false at load.
 */
using UnityEngine;

public class AchievementPerfectProfessor : GameAchievement
{
	private PlayerTransformationHandler m_player1 = null;
	private PlayerTransformationHandler m_player2 = null;
	private static bool s_complete = false;

	public void Start()
	{
	}

	public override void ResetAchievement()
	{
	}
}
