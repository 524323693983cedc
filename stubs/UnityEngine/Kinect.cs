// Stand-in for the Kinect sensor and its Unity wrapper: the host marks which skeleton slots are tracked.
public static class KinectWrapper
{
    public static bool[] s_trackedSkeletons = new bool[6];

    public static bool NuiSkeletonTrackingEnabled(int skeleton, int flags)
    {
        return s_trackedSkeletons[skeleton];
    }
}

public class SkeletonTracker : UnityEngine.MonoBehaviour { }

namespace UnityEngine.Kinect
{
    public class ImageStream { }
}

namespace Kinect
{
    public enum XLOCALE { }
}
