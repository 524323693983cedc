/*
 * Declares a GameAchievement subclass with two PlayerTransformationHandler references and an array
 * of UnityEngine.Object effects, all null until assigned.
 */
using UnityEngine;

public class AchievementLittleAndLarge : GameAchievement
{
	private PlayerTransformationHandler m_player1 = null;
	private PlayerTransformationHandler m_player2 = null;
	private Object[] m_effects = null;

	public void Start()
	{
	}

	public override void ResetAchievement()
	{
	}
}
