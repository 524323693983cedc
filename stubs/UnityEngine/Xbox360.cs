// Stand-in for the Xbox 360 services: achievements and the sign-in service (the orbiter), which
// answers with the signed-in player's name and friends-sharing choice as the host sets them.
public enum X360AchievementStatus { }

public class KinectOrbiter : UnityEngine.MonoBehaviour
{
    public string m_userName = "";
    public bool m_friendsShare;

    public string GetUserName()
    {
        return m_userName;
    }

    public bool GetFriendsShare()
    {
        return m_friendsShare;
    }
}
