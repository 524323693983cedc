/*
 * Keeps a GameFlow reference, an array of GameAchievement components and the state for a single
 * award: the user id and name to award, the previous achievement and its user, and flags for a
 * failed award, the last award finishing or failing, and a failure seen while in a menu. A public
 * static s_instance field holds one instance shared by the whole class, beside static methods that
 * take no instance argument. Its public Transform fields, a failure screen and an array of screens
 * to ignore, are serialized by Unity and set on the component.
 */
using UnityEngine;

public class AchievementMonitor : MonoBehaviour
{
	private GameFlow m_gameFlow = null;
	private GameAchievement[] m_achievementList = null;
	/// <summary>
	/// Starts true, so achievements are allowed until this flag is cleared.
	/// </summary>
	private bool m_allowAchievements = true;
	public static AchievementMonitor s_instance;
	public Transform m_achievementFailedScreen = null;
	private uint m_userIdToAward = 0;
	private string m_userNameToAward;
	private GameAchievement m_previousAchievement = null;
	private uint m_previousAchievementUser = 0;
	private bool m_awardFailed = false;
	private bool m_lastAwardFinished = false;
	private bool m_lastAwardFailed = false;
	private bool m_inMenuDuringAwardFailure = false;
	public Transform[] m_ignoreScreens = null;

	private void Start()
	{
	}

	/// <summary>
	/// The callback signature pairs a user id and an achievement id with an X360AchievementStatus
	/// value.
	/// </summary>
	private void AwardAchievedCallback(uint userId, uint achivementId, X360AchievementStatus status)
	{
	}

	private void Update()
	{
	}

	private void AchievementFailed()
	{
	}

	private void AchievementSucceeded()
	{
	}

	public static void ReleasePendingAchievements()
	{
	}

	public void SongStart(int index)
	{
	}

	private void ResetAchievements()
	{
	}

	private void ResetAchievementsFor(uint userIndex)
	{
	}

	private void ResetAchievementsForNamed(uint userIndex, string name)
	{
	}

	public static void RetryAwardingAchievements()
	{
	}

	public static void ResetAndReleasePendingAchievements()
	{
	}

	public void SetAchievementsDisabled()
	{
	}
}
