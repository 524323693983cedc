// Stand-in for Unity's legacy Animation: it keeps the clips' timing only; posing a model is a renderer's work.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public float length;
    }

    public class AnimationCurve { }

    public class AnimationState
    {
        public string name;
        public AnimationClip clip;
        public float time;
        public float speed = 1.0f;
        internal bool m_playing;

        public float length
        {
            get { return clip.length; }
        }

        public float normalizedTime
        {
            get { return time / clip.length; }
        }
    }

    public class Animation : Behaviour, IEnumerable
    {
        private readonly List<AnimationState> m_states = new List<AnimationState>();
        private readonly List<AnimationState> m_queued = new List<AnimationState>();

        public AnimationState this[string name]
        {
            get { return m_states.Find(s => s.name == name); }
        }

        public IEnumerator GetEnumerator()
        {
            return m_states.GetEnumerator();
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            m_states.Add(new AnimationState { name = newName, clip = clip });
        }

        public bool IsPlaying(string name)
        {
            AnimationState state = this[name];
            return state != null && state.m_playing;
        }

        public void Play(string name)
        {
            foreach (AnimationState state in m_states)
            {
                if (state.name != name) Stop(state);
            }
            Blend(name);
        }

        /// <summary>
        /// Switches at once, just like Play, with no fade, unlike Unity, whose CrossFade blends
        /// over a default 0.3 seconds.
        /// </summary>
        public void CrossFade(string name)
        {
            Play(name);
        }

        // A clip that starts with a negative speed plays back from its end.
        public void Blend(string name)
        {
            AnimationState state = this[name];
            if (!state.m_playing && state.speed < 0) state.time = state.clip.length;
            state.m_playing = true;
        }

        public void Rewind(string name)
        {
            this[name].time = 0;
        }

        public void PlayQueued(string name)
        {
            if (!m_queued.Contains(this[name])) m_queued.Add(this[name]);
        }

        /// <summary>
        /// This stub leaves the body empty, while Unity's Sample poses the object at the states'
        /// current times, so nothing is posed here.
        /// </summary>
        public void Sample()
        {
        }

        private static void Stop(AnimationState state)
        {
            state.m_playing = false;
            state.time = 0;
        }

        void Update()
        {
            foreach (AnimationState state in m_states.Where(s => s.m_playing))
            {
                state.time += Time.deltaTime * state.speed;
                if (state.time > state.clip.length || state.time < 0) Stop(state);
            }
            foreach (AnimationState state in m_queued.ToArray())
            {
                if (!m_states.Any(s => s.m_playing && s != state))
                {
                    m_queued.Remove(state);
                    Blend(state.name);
                }
            }
        }
    }
}
