/*
 * Declares a GameAchievement subclass with a static int m_sharedItems, shared by every instance
 * and zero at load.
 */
using UnityEngine;

public class AchievementSerialShapeshifer : GameAchievement
{
	public void Start()
	{
	}

	public static void Complete()
	{
	}

	public override void ResetAchievement()
	{
	}

	private static int m_sharedItems = 0;
}
