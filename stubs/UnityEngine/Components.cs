// Stand-in for UnityEngine's built-in components and assets. Camera projects world points onto the
// screen for real (so a click picks what is drawn there) and Camera.main is the enabled camera tagged
// MainCamera; an AudioSource plays for its clip's length. What only renders (lights, renderers,
// particles, trails, terrain, fog, quality) keeps the values it is given and draws nothing.
using System;
using System.Linq;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }
    public enum FogMode { Linear = 1, Exponential = 2, ExponentialSquared = 3 }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f, farClipPlane = 1000f;
        public bool orthographic;
        public float orthographicSize = 5f;
        public float depth;
        public int cullingMask = -1;
        public Color backgroundColor = Color.black;
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        /// <summary>The viewport, in parts of the screen.</summary>
        public Rect rect = new Rect(0, 0, 1, 1);

        public static Camera main
        {
            get
            {
                // The scene's objects are scanned once a frame (the game asks for it per aircraft per frame).
                if (mainCandidatesFrame != Engine.FrameCount || Engine.FrameCount == 0 || mainCandidates.Any(c => !c)) mainCandidates = null;
                if (mainCandidates == null)
                {
                    mainCandidates = Engine.AllObjects().Where(g => g.tag == "MainCamera").Select(g => g.GetComponent<Camera>()).Where(c => c != null).ToArray();
                    mainCandidatesFrame = Engine.FrameCount;
                }
                return mainCandidates.FirstOrDefault(c => c.gameObject.activeInHierarchy && c.enabled);
            }
        }
        static Camera[] mainCandidates;
        static int mainCandidatesFrame = -1;
        public static Camera[] allCameras =>
            Engine.AllObjects().Where(g => g.activeInHierarchy).Select(g => g.GetComponent<Camera>()).Where(c => c != null && c.enabled).ToArray();

        public float aspect => Screen.height == 0 ? 1f : Screen.width * rect.width / (Screen.height * rect.height);

        /// <summary>Screen pixels of a world point (z: distance in front of the camera), by perspective projection.</summary>
        public Vector3 WorldToScreenPoint(Vector3 world)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (world - transform.position);
            float w = Screen.width * rect.width, h = Screen.height * rect.height;
            float nx, ny;
            if (orthographic)
            {
                nx = local.x / (orthographicSize * aspect); ny = local.y / orthographicSize;
            }
            else
            {
                float t = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
                float z = Math.Abs(local.z) < 1e-6f ? 1e-6f : local.z;
                nx = local.x / (z * t * aspect); ny = local.y / (z * t);
            }
            return new Vector3(Screen.width * rect.x + (nx + 1f) * 0.5f * w, Screen.height * rect.y + (ny + 1f) * 0.5f * h, local.z);
        }
        public Vector3 WorldToViewportPoint(Vector3 world)
        {
            Vector3 s = WorldToScreenPoint(world);
            return new Vector3(s.x / Screen.width, s.y / Screen.height, s.z);
        }
    }

    public class Light : Behaviour
    {
        public float intensity = 1f;
        public Color color = Color.white;
        public float range = 10f;
        public float shadowStrength = 1f;
    }

    public static class RenderSettings
    {
        public static bool fog { get; set; }
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static float fogDensity { get; set; } = 0.01f;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static Color fogColor { get; set; } = Color.grey;
        public static Color ambientLight { get; set; } = Color.grey;
        public static Material skybox { get; set; }
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; } = 1;
        public static int antiAliasing { get; set; }
        /// <summary>
        /// Does nothing here; Unity switches to the given quality level.
        /// </summary>
        public static void SetQualityLevel(int level) { }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
        public Material[] materials = new Material[0];
        public Material sharedMaterial;
    }
    public class MeshRenderer : Renderer { }
    public class SpriteRenderer : Renderer { public Sprite sprite; public Color color = Color.white; }
    /// <summary>
    /// The point is dropped; Unity's line renderer keeps it as vertex i.
    /// </summary>
    public class LineRenderer : Renderer { public int positionCount; public void SetPosition(int i, Vector3 p) { } }
    public class TrailRenderer : Renderer
    {
        public float time = 5f;
        public bool emitting = true;
        public void Clear() { }
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
        public Material() { }
        public Material(Material m) { color = m.color; mainTexture = m.mainTexture; }
        /// <summary>
        /// Only "_Color" is kept, in color; Unity's SetColor stores a colour under any property
        /// name.
        /// </summary>
        public void SetColor(string prop, Color c) { if (prop == "_Color") color = c; }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public bool isStopped => !isPlaying;
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
        public void Clear() { }
        public void Emit(int count) { }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public Vector3 angularVelocity;
        public bool isKinematic;
        public bool useGravity = true;
        public float mass = 1f;
        /// <summary>
        /// The force is ignored and velocity stays as set; Unity's physics adds it to the body's
        /// motion.
        /// </summary>
        public void AddForce(Vector3 force) { }
    }
    public class Collider : Component { public bool enabled = true; public bool isTrigger; }
    public class BoxCollider : Collider { }

    public class Terrain : Behaviour
    {
        public float detailObjectDistance = 80f, treeDistance = 5000f, basemapDistance = 1000f;
        public bool drawTreesAndFoliage = true;
        public static Terrain activeTerrain => FindObjectOfType<Terrain>();
    }

    public struct LayerMask
    {
        public int value;
        static readonly string[] builtin = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
        /// <summary>
        /// Only the built-in layer names are known, so any layer added in the project gives -1
        /// here, where Unity gives its index.
        /// </summary>
        public static int NameToLayer(string name) => Array.IndexOf(builtin, name);
        public static implicit operator int(LayerMask m) => m.value;
    }

    public class Texture : Object
    {
        public int width = 1, height = 1;
    }
    public class Texture2D : Texture
    {
        public Texture2D() { }
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        /// <summary>Reads the size of a PNG's header; other data is kept as a blank texture.</summary>
        public bool LoadImage(byte[] data)
        {
            // Returns true for any data of 24 bytes or more, even if it is not an image; Unity
            // decodes PNG or JPG data and returns false when it cannot.
            if (data == null || data.Length < 24) return false;
            if (data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
            {
                width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
                height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
            }
            return true;
        }
    }
    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) =>
            new Sprite { texture = texture, rect = rect, name = texture?.name };
    }

    public class AudioClip : Object
    {
        public float length = 1f;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public float pitch = 1f;
        public bool loop;
        public bool mute;
        public bool playOnAwake = true;
        float endsAt = -1f;
        /// <summary>True while a clip plays: for its length, or for ever when looping.</summary>
        public bool isPlaying => endsAt >= 0f && (loop || Time.unscaledTime < endsAt);
        /// <summary>
        /// Always 0 here; Unity gives the playback position in seconds.
        /// </summary>
        public float time => 0f;
        public void Play()
        {
            endsAt = Time.unscaledTime + (clip != null ? clip.length : 0f);
            if (clip != null) Engine.Log("[audio] " + name + " plays " + clip.name);
        }
        public void Stop() => endsAt = -1f;
        public void Pause() => endsAt = -1f;
        public void PlayOneShot(AudioClip c) => PlayOneShot(c, 1f);
        public void PlayOneShot(AudioClip c, float volumeScale) { if (c != null) Engine.Log("[audio] " + name + " plays " + c.name); }
    }
    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
    }
}
