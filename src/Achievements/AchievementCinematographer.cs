/*
 * Declares a GameAchievement subclass whose completion flag s_complete is static, so every
 * instance shares one value, which starts false.
 */
using UnityEngine;

public class AchievementCinematographer : GameAchievement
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

	private static bool s_complete = false;
}
