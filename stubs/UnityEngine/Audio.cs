// Stand-in for Unity's audio: a source plays its clip for the clip's length as the host's frames pass;
// the speakers are a device, so nothing is heard.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { length = (float)lengthSamples / frequency };
        }
    }

    public class AudioListener : Behaviour { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        private float m_startTime = float.NegativeInfinity;

        // Seconds since the clip started.
        public float time
        {
            get { return Time.realtimeSinceStartup - m_startTime; }
        }

        public bool isPlaying
        {
            get { return clip != null && time < clip.length; }
        }

        public void Play()
        {
            m_startTime = Time.realtimeSinceStartup;
        }
    }
}
