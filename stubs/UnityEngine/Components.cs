// Stand-in of the Unity engine (not Unity's code): components that keep their state.
// Nothing is rendered, played or simulated; animations only run out their length and fire their end.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Animation : Behaviour
	{
		readonly Dictionary<string, (float length, Action start, Action end)> clips = new Dictionary<string, (float, Action, Action)>();
		float left;
		public string clip { get; private set; }
		public bool isPlaying => clip != null && left > 0;

		/// <summary>Host side: a clip's length and what its start and end do, as the Animation window would set them.</summary>
		public void AddClip(string name, float length, Action start, Action end) => clips[name] = (length, start, end);

		/// <summary>
		/// An unknown clip name still returns true here and runs with zero length, unlike Unity,
		/// where Play returns false when no clip of that name exists.
		/// </summary>
		public bool Play(string animation)
		{
			if (!gameObject.activeInHierarchy) return false;
			clip = animation;
			left = clips.TryGetValue(animation, out var c) ? c.length : 0;
			Engine.Say(gameObject.name + " plays " + animation);
			c.start?.Invoke();
			if (left <= 0) c.end?.Invoke();
			return true;
		}

		public void Stop(string animation) { if (clip == animation) left = 0; }

		internal void Advance(float seconds)
		{
			if (!isPlaying) return;
			left -= seconds;
			if (left <= 0 && clips.TryGetValue(clip, out var c)) c.end?.Invoke();
		}
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		readonly Dictionary<(string, bool), Action> ends = new Dictionary<(string, bool), Action>();
		public RuntimeAnimatorController runtimeAnimatorController;

		/// <summary>Host side: the event at the end of the clip that the parameter's new value plays.</summary>
		public void AddEnd(string parameter, bool value, Action end) => ends[(parameter, value)] = end;

		public bool GetBool(string name) => bools.TryGetValue(name, out bool v) && v;
		public void SetBool(string name, bool value)
		{
			bools[name] = value;
			if (ends.TryGetValue((name, value), out Action end))
				Engine.animationEnds.Add(() => { if (gameObject.activeInHierarchy && GetBool(name) == value) end(); });
		}
	}

	public class RuntimeAnimatorController : Object { }

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		/// <summary>
		/// isPlaying stays true until Pause in this stub, unlike Unity, where it turns false once a
		/// non-looping clip finishes.
		/// </summary>
		public void Play() => isPlaying = true;
		public void Pause() => isPlaying = false;
	}

	public class Material : Object
	{
		public Material(string name) { this.name = name; }
	}

	public class Font : Object
	{
		public Font(string name) { this.name = name; }
	}

	public class Sprite : Object
	{
		public Texture2D texture { get; private set; }
		public Sprite(string name) { this.name = name; }
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite(texture.name) { texture = texture };
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material;
		public int sortingOrder;
	}

	public class SpriteRenderer : Renderer
	{
		public Color color = Color.white;
	}

	public class MeshRenderer : Renderer { }

	public class TextMesh : Component
	{
		public string text = "";
		public Font font;
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
		public Vector2 offset;
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);
	}

	public class Collision2D
	{
		public Collider2D collider;
		public GameObject gameObject => collider.gameObject;
	}

	[Flags]
	public enum RigidbodyConstraints2D { None = 0, FreezePositionX = 1, FreezePositionY = 2, FreezeRotation = 4 }

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float gravityScale = 1f;
		public float mass = 1f;
		public RigidbodyConstraints2D constraints;
		// a force acts for one physics step (0.02 s)
		public void AddForce(Vector2 force) => velocity = velocity + force * (0.02f / mass);
	}

	public class Camera : Behaviour
	{
		public Color backgroundColor;
		public float orthographicSize = 5f;
		public static Camera main => Engine.Live.Where(o => o.tag == "MainCamera" && o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);

		// an orthographic camera: the screen's height spans twice orthographicSize
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float unitsPerPixel = 2 * orthographicSize / Screen.height;
			Vector3 centre = transform.position;
			return new Vector3(centre.x + (position.x - Screen.width / 2f) * unitsPerPixel, centre.y + (position.y - Screen.height / 2f) * unitsPerPixel, position.z);
		}
	}

	public class Texture : Object
	{
		public int width { get; protected set; }
		public int height { get; protected set; }
	}

	public enum TextureFormat { RGB24 }

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
		public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height) { }

		// nothing is rendered: the screen read is blank
		public void ReadPixels(Rect source, int destX, int destY) { }
		/// <summary>
		/// Apply does nothing in this stub, unlike Unity, which uploads the texture's pixels to the
		/// graphics card.
		/// </summary>
		public void Apply() { }

		/// <summary>A real PNG of the texture's size, every pixel black.</summary>
		public byte[] EncodeToPNG()
		{
			var png = new System.IO.MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
			byte[] header = new byte[13];
			System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(header, width);
			System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(header.AsSpan(4), height);
			header[8] = 8; header[9] = 2;
			Chunk(png, "IHDR", header);
			var data = new System.IO.MemoryStream();
			using (var zlib = new System.IO.Compression.ZLibStream(data, System.IO.Compression.CompressionLevel.Fastest, true))
			{
				byte[] row = new byte[1 + width * 3];
				for (int y = 0; y < height; y++) zlib.Write(row);
			}
			Chunk(png, "IDAT", data.ToArray());
			Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		/// <summary>Takes a PNG's size from its header.</summary>
		public bool LoadImage(byte[] data)
		{
			if (data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G') return false;
			width = System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(16));
			height = System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(20));
			return true;
		}

		static void Chunk(System.IO.Stream png, string type, byte[] data)
		{
			byte[] typed = System.Text.Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
			byte[] number = new byte[4];
			System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(number, data.Length);
			png.Write(number);
			png.Write(typed);
			System.Buffers.Binary.BinaryPrimitives.WriteUInt32BigEndian(number, Crc(typed));
			png.Write(number);
		}

		static uint Crc(byte[] bytes)
		{
			uint crc = 0xFFFFFFFF;
			foreach (byte b in bytes)
			{
				crc ^= b;
				for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
			}
			return ~crc;
		}
	}
}
