// Stand-in for Unity engine components that render or play nothing here: Camera, Light, Animator, Animation, AudioSource, renderers.
using System.Collections.Generic;

namespace UnityEngine
{
    [System.Flags]
    public enum DepthTextureMode
    {
        None = 0,
        Depth = 1,
        DepthNormals = 2,
        MotionVectors = 4,
    }

    public enum PlayMode
    {
        StopSameLayer = 0,
        StopAll = 4,
    }

    public class Camera : Behaviour
    {
        public DepthTextureMode depthTextureMode;

        // The first enabled camera on an active object tagged "MainCamera".
        public static Camera main
        {
            get
            {
                GameObject go = Engine.FindActive(o =>
                {
                    if (o.tag != "MainCamera")
                    {
                        return false;
                    }
                    Camera c = o.GetComponent<Camera>();
                    return (object)c != null && c.m_enabled;
                });
                return (object)go == null ? null : go.GetComponent<Camera>();
            }
        }

        // No projection here: viewport space is world space relative to the camera's position.
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            return position - transform.position;
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            return position + transform.position;
        }
    }

    public class Light : Behaviour
    {
        public float intensity = 1f;
    }

    // An animation event from a prefab: when state/bool/trigger "on" starts, method is sent to the
    // object after delay seconds.
    internal struct AnimEvent
    {
        public string on;
        public string method;
        public float delay;
    }

    public struct AnimatorClipInfo
    {
        internal AnimationClip m_clip;

        public AnimationClip clip { get { return m_clip; } }
    }

    public class Animator : Behaviour
    {
        internal List<AnimEvent> m_events = new List<AnimEvent>();
        Dictionary<string, bool> m_bools = new Dictionary<string, bool>();
        AnimationClip m_clip;

        public Animator()
        {
            m_clip = new AnimationClip();
            m_clip.name = "Idle";
        }

        public void SetBool(string name, bool value)
        {
            bool old;
            m_bools.TryGetValue(name, out old);
            m_bools[name] = value;
            if (value && !old)
            {
                Fire(this, m_events, name);
            }
        }

        public bool GetBool(string name)
        {
            bool v;
            m_bools.TryGetValue(name, out v);
            return v;
        }

        public void SetTrigger(string name)
        {
            Fire(this, m_events, name);
        }

        public void Play(string stateName)
        {
            Fire(this, m_events, stateName);
        }

        /// <summary>
        /// Does nothing here; Unity's Animator.Update advances the animator's state and clips by
        /// deltaTime.
        /// </summary>
        public void Update(float deltaTime)
        {
        }

        /// <summary>
        /// This always returns one clip named "Idle", whatever the layer or state, while Unity
        /// returns the clips of the layer's current state.
        /// </summary>
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex)
        {
            AnimatorClipInfo info = new AnimatorClipInfo();
            info.m_clip = m_clip;
            return new AnimatorClipInfo[] { info };
        }

        internal static void Fire(Component c, List<AnimEvent> events, string name)
        {
            foreach (AnimEvent ev in events)
            {
                if (ev.on != name)
                {
                    continue;
                }
                GameObject go = c.gameObject;
                string method = ev.method;
                Engine.Schedule(null, method, ev.delay, () =>
                {
                    if (go != null && go.activeInHierarchy)
                    {
                        go.SendMessage(method);
                    }
                });
            }
        }
    }

    public class Animation : Behaviour
    {
        internal List<AnimEvent> m_events = new List<AnimEvent>();
        string m_playing;

        /// <summary>
        /// This stays true once any Play has run, since this class never clears m_playing; Unity's
        /// goes false when the animation stops.
        /// </summary>
        public bool isPlaying { get { return m_playing != null; } }

        /// <summary>
        /// Returns true for any name; Unity returns false when no clip of that name can be played.
        /// </summary>
        public bool Play(string animation)
        {
            m_playing = animation;
            Animator.Fire(this, m_events, animation);
            Animator animator = GetComponent<Animator>();
            if (animator != null)
            {
                Animator.Fire(animator, animator.m_events, animation);
            }
            return true;
        }

        public bool Play(PlayMode mode)
        {
            m_playing = "";
            return true;
        }

        public void PlayQueued(string animation)
        {
            Play(animation);
        }

        /// <summary>
        /// A new clip is made for any name; Unity returns null when the Animation has no clip by
        /// that name.
        /// </summary>
        public AnimationClip GetClip(string name)
        {
            AnimationClip clip = new AnimationClip();
            clip.name = name;
            return clip;
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool mute;
        public bool loop;
        public float volume = 1f;
        bool m_playing;

        public bool isPlaying { get { return m_playing; } }

        public void Play()
        {
            m_playing = true;
        }

        public void Stop()
        {
            m_playing = false;
        }

        public void PlayOneShot(AudioClip clip)
        {
        }
    }

    public class Renderer : Component
    {
        bool m_Enabled = true;
        Material[] m_Materials = new Material[0];

        public bool enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        public Material material
        {
            get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
            set { m_Materials = new Material[] { value }; }
        }

        public Material[] materials
        {
            get { return (Material[])m_Materials.Clone(); }
            set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }
}
