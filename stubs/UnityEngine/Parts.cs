// Stand-in for the Unity engine: data-only components and blank assets. Nothing is drawn and no
// sound device is used; AudioSource only keeps time.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool useGravity = true;
	}

	/// <summary>The box position ± localScale/2 of its object.</summary>
	public class Collider : Component
	{
		public bool isTrigger;

		internal Vector3 min { get { return transform.position - transform.localScale * 0.5f; } }
		internal Vector3 max { get { return transform.position + transform.localScale * 0.5f; } }
	}

	public class Collision
	{
		public GameObject gameObject { get; internal set; }
	}

	/// <summary>Looks along +z; a fixed number of world units per pixel.</summary>
	public class Camera : Component
	{
		internal const float unitsPerPixel = 0.02f;

		public static Camera main
		{
			get
			{
				foreach (GameObject o in Host.objects)
					if (o.tag == "MainCamera" && o.GetComponent<Camera>() != null)
						return o.GetComponent<Camera>();
				return null;
			}
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (position.x - Screen.width / 2f) * unitsPerPixel,
				c.y + (position.y - Screen.height / 2f) * unitsPerPixel, c.z + position.z);
		}
	}

	public class Light : Component
	{
		public float intensity = 1;
	}

	public class Material
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class LineRenderer : Renderer
	{
		internal readonly Vector3[] positions = new Vector3[2];
		internal float startWidth, endWidth;

		public void SetPosition(int index, Vector3 position)
		{
			positions[index] = position;
		}

		public void SetWidth(float start, float end)
		{
			startWidth = start;
			endWidth = end;
		}
	}

	public class GUITexture : Component
	{
		public Texture texture;
		public Rect pixelInset;
	}

	public class GUIText : Component
	{
		public string text;
		public Vector2 pixelOffset;
		public int fontSize;
	}

	public class Texture : Object
	{
		public Texture(string name)
		{
			this.name = name;
		}
	}

	public class Texture2D : Texture
	{
		public Texture2D(string name) : base(name)
		{
		}
	}

	public class AudioClip : Object
	{
		/// <summary>Seconds; 1 unless the host says otherwise.</summary>
		public float length = 1;

		public AudioClip(string name)
		{
			this.name = name;
		}
	}

	/// <summary>Plays a clip for its length in frame time; the host reads what played.</summary>
	public class AudioSource : Component
	{
		AudioClip current;
		internal float left;
		internal bool paused;
		public bool mute;

		/// <summary>A different clip stops what is playing.</summary>
		public AudioClip clip
		{
			get { return current; }
			set
			{
				if (value != current)
					Stop();
				current = value;
			}
		}

		public bool isPlaying { get { return left > 0 && !paused; } }

		public void Play()
		{
			paused = false;
			left = current == null ? 0 : current.length;
			if (current != null)
				Host.Played.Add(current);
		}

		public void Pause()
		{
			paused = true;
		}

		public void Stop()
		{
			left = 0;
			paused = false;
		}
	}

	public class GUIStyle
	{
		public int fontSize;
	}

	public class GUISkin : Object
	{
		public GUIStyle button = new GUIStyle();

		public GUISkin(string name)
		{
			this.name = name;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
