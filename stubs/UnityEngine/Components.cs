/*
 * Stand-in of the game engine's physics, sound and drawing components (not the engine itself).
 * No physics, sound or rendering engine runs here: each component keeps the values the scripts set
 * and records what they ask for (forces, sounds, particles), so the host can read them back.
 */
using System.Collections.Generic;

namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public float angularDrag { get; set; } = 0.05f;
        public Vector3 centerOfMass { get; set; }

        // Each force asked for, with the point where it acts.
        public readonly List<(Vector3 force, Vector3 position)> forces = new List<(Vector3, Vector3)>();

        public void AddForceAtPosition(Vector3 force, Vector3 position) => forces.Add((force, position));
    }

    public class Collider : Component { }

    public struct WheelHit
    {
        public Vector3 point { get; set; }
    }

    public class WheelCollider : Collider
    {
        public float motorTorque { get; set; }
        public float brakeTorque { get; set; }
        public float steerAngle { get; set; }
        public float radius { get; set; } = 0.5f;
        public float suspensionDistance { get; set; } = 0.3f;

        // The ground is flat at y = 0: the wheel touches it when its lowest reach gets there.
        public bool GetGroundHit(out WheelHit hit)
        {
            Vector3 p = transform.position;
            hit = new WheelHit { point = new Vector3(p.x, 0f, p.z) };
            return p.y - radius - suspensionDistance <= 0f;
        }
    }

    public struct ContactPoint
    {
        public Vector3 point { get; internal set; }
    }

    // What the host hands to OnCollisionEnter, as the physics engine would.
    public class Collision
    {
        public GameObject gameObject { get; }
        public ContactPoint[] contacts { get; }

        public Collision(GameObject other, params Vector3[] contactPoints)
        {
            gameObject = other;
            contacts = System.Array.ConvertAll(contactPoints, p => new ContactPoint { point = p });
        }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public AudioClip clip { get; set; }
        public int priority { get; set; } = 128;
        public bool isPlaying { get; private set; }

        // Each clip played over the current one, with its volume.
        public readonly List<(AudioClip clip, float volume)> oneShots = new List<(AudioClip, float)>();

        public void Play() => isPlaying = clip != null;
        public void PlayOneShot(AudioClip clip, float volumeScale) => oneShots.Add((clip, volumeScale));
    }

    public class Sprite : Object { }

    public class Shader : Object
    {
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Material : Object
    {
        public Shader shader { get; set; }
    }

    public class Renderer : Component
    {
        public Material material { get; set; } = new Material();
    }

    public class Camera : Behaviour { }

    public class Canvas : Behaviour { }

    public class CanvasGroup : Behaviour { }

    public class AnimationState
    {
        public float speed { get; set; } = 1f;
    }

    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        public AnimationState this[string clipName] =>
            states.TryGetValue(clipName, out AnimationState state) ? state : states[clipName] = new AnimationState();
    }

    public class ParticleSystem : Component
    {
        MinMaxCurve m_StartSpeed = new MinMaxCurve(5f);
        MinMaxCurve m_StartLifetime = new MinMaxCurve(5f);
        int m_MaxParticles = 1000;
        MinMaxGradient m_StartColor = new Color(1f, 1f, 1f);

        public bool isPlaying { get; private set; } = true;
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;

        public MainModule main => new MainModule(this);

        // A handle: what is set through it is written to its system.
        public struct MainModule
        {
            readonly ParticleSystem system;
            internal MainModule(ParticleSystem system) { this.system = system; }

            public MinMaxCurve startSpeed { get => system.m_StartSpeed; set => system.m_StartSpeed = value; }
            public MinMaxCurve startLifetime { get => system.m_StartLifetime; set => system.m_StartLifetime = value; }
            public int maxParticles { get => system.m_MaxParticles; set => system.m_MaxParticles = value; }
            public MinMaxGradient startColor { get => system.m_StartColor; set => system.m_StartColor = value; }
        }

        public struct MinMaxCurve
        {
            public float constantMin { get; }
            public float constantMax { get; }
            public MinMaxCurve(float constant) : this(constant, constant) { }
            public MinMaxCurve(float min, float max) { constantMin = min; constantMax = max; }
        }

        public struct MinMaxGradient
        {
            public Color color { get; }
            public MinMaxGradient(Color color) { this.color = color; }
            public static implicit operator MinMaxGradient(Color color) => new MinMaxGradient(color);
        }
    }

    public static class GUI
    {
        // The text of the last button drawn; no button is ever clicked here.
        public static string lastButtonText;

        public static bool Button(Rect position, string text)
        {
            lastButtonText = text;
            return false;
        }
    }

    public class GUITexture : Behaviour
    {
        public Rect pixelInset { get; set; }

        // True when enabled and the screen point lies in pixelInset, placed at the object's
        // position in viewport units; a negative width or height reaches left or down.
        public bool HitTest(Vector3 screenPosition)
        {
            if (!enabled)
                return false;
            Vector3 origin = transform.position;
            Rect r = pixelInset;
            float x = origin.x * Screen.width + r.x, y = origin.y * Screen.height + r.y;
            return Within(screenPosition.x, x, x + r.width) && Within(screenPosition.y, y, y + r.height);
        }

        static bool Within(float value, float a, float b) => value >= System.Math.Min(a, b) && value <= System.Math.Max(a, b);
    }
}
