/*
 * Base MonoBehaviour for achievements, storing an id, a four-slot array of per-player achieved
 * flags, a validity flag and a public pending-award flag. Subclasses override the virtual
 * AchievementUpdate, ResetAchievement and SongStart methods, while the award methods on this class
 * stay non-virtual.
 */
using UnityEngine;

public class GameAchievement : MonoBehaviour
{
	private uint m_achievementId = 0;
	/// <summary>
	/// Fixed at four entries, so valid player indexes run from 0 to 3.
	/// </summary>
	private bool[] m_hasBeenAchieved = new bool[4];
	private bool m_isValid = false;
	public bool m_pendingAward = false;

	public void SetUpAchievement(uint achievementId)
	{
	}

	/// <summary>
	/// Unity also invokes a method named Reset in the editor when the component is first added or
	/// reset from the inspector.
	/// </summary>
	public void Reset()
	{
	}

	public void SetAchieved(int playerIndex)
	{
	}

	public void AwardToPrimaryPlayer()
	{
	}

	public virtual void AchievementUpdate()
	{
	}

	public virtual void ResetAchievement()
	{
	}

	public virtual void SongStart(int songIndex)
	{
	}

	private void AwardAchievement(uint userId)
	{
	}

	public void AwardToAll()
	{
	}

	public void AwardToUser(uint user)
	{
	}

	public void ReleasePending()
	{
	}
}
