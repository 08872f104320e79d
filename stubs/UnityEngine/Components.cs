// Stand-in for the Unity engine's AudioSource, Animator, orthographic Camera and Collider2D (a circle
// around its object; Engine.Frame sends the trigger messages). No sound is played and nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        bool playing, paused;

        public float volume { get; set; } = 1f;
        public bool playOnAwake { get; set; } = true;
        public bool isPlaying => playing && !paused && enabled && gameObject.activeInHierarchy;

        public void Play()
        {
            playing = true;
            paused = false;
        }

        public void Pause() => paused = playing;
        public void UnPause() => paused = false;

        public void Stop()
        {
            playing = false;
            paused = false;
        }

        // A source plays on being switched on when playOnAwake is set, and stops on being switched off.
        internal override void OnActiveChanged(bool active)
        {
            if (!active)
            {
                Stop();
            }
            else if (playOnAwake)
            {
                Play();
            }
        }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => bools[name] = value;
    }

    public class Camera : Behaviour
    {
        // A view 10 units high, 9:16 as a phone held upright.
        const float height = 10f;
        const float width = height * 9f / 16f;

        // Viewport (0, 0) is the lower left corner of the view and (1, 1) the upper right; z is the
        // distance from the camera.
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 p = position - transform.position;
            return new Vector3(p.x / width + 0.5f, p.y / height + 0.5f, p.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position) =>
            transform.position + new Vector3((position.x - 0.5f) * width, (position.y - 0.5f) * height, position.z);
    }

    public class Collider2D : Behaviour
    {
        public float radius => 0.5f;
    }
}
