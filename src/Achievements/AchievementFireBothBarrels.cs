/*
 * Declares a GameAchievement subclass holding two PlayerTransformationHandler references; it does
 * not override ResetAchievement, so the base virtual method applies.
 */
using UnityEngine;

public class AchievementFireBothBarrels : GameAchievement
{
	private PlayerTransformationHandler m_player1 = null;
	private PlayerTransformationHandler m_player2 = null;

	public void Start()
	{
	}
}
