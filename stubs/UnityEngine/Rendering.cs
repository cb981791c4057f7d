// Stand-in for Unity 4's renderer-side types: Renderer, MeshRenderer, MeshFilter, Mesh, Material, Shader, Texture,
// Texture2D, TextAsset, TextMesh. There is no renderer: they hold their data, and the host reports what would be drawn.
using System;

namespace UnityEngine
{
	public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12, PVRTC_RGB2 = 30, PVRTC_RGBA2 = 31, PVRTC_RGB4 = 32, PVRTC_RGBA4 = 33 }

	public class Renderer : Component
	{
		bool enabledRaw = true;
		public Material sharedMaterial;
		bool ownMaterial;
		public bool enabled { get { return enabledRaw; } set { enabledRaw = value; } }
		public Material material
		{
			get
			{
				if (sharedMaterial != null && !ownMaterial)
				{
					sharedMaterial = new Material(sharedMaterial);
					ownMaterial = true;
				}
				return sharedMaterial;
			}
			set { sharedMaterial = value; ownMaterial = true; }
		}
	}
	public class MeshRenderer : Renderer { }

	public class MeshFilter : Component
	{
		public Mesh sharedMesh;
		public Mesh mesh
		{
			// Returns the shared mesh itself in this stub, unlike Unity, where the first read of
			// mesh gives the filter its own copy of the shared mesh.
			get { if (sharedMesh == null) sharedMesh = new Mesh(); return sharedMesh; }
			set { sharedMesh = value; }
		}
	}

	public class Mesh : Object
	{
		public Vector3[] vertices = new Vector3[0];
		public Vector2[] uv = new Vector2[0];
		public Vector3[] normals = new Vector3[0];
		public int[] triangles = new int[0];
		public Color32[] colors32 = new Color32[0];
		public Bounds bounds;
		public Mesh() { name = ""; }
		public void Clear() { vertices = new Vector3[0]; uv = new Vector2[0]; triangles = new int[0]; colors32 = new Color32[0]; normals = new Vector3[0]; }
		public void RecalculateBounds()
		{
			if (vertices.Length == 0) { bounds = new Bounds(Vector3.zero, Vector3.zero); return; }
			var b = new Bounds(vertices[0], Vector3.zero);
			foreach (Vector3 v in vertices) b.Encapsulate(v);
			bounds = b;
		}
	}

	public class Shader : Object
	{
		/// <summary>
		/// Any name gives a new shader in this stub, unlike Unity, which returns null for a shader
		/// it cannot find.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Material : Object
	{
		public Shader shader;
		public Texture mainTexture;
		public Color color = Color.white;
		public int renderQueue = 3000;
		public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }
		public Material(Material source)
		{
			name = source.name;
			shader = source.shader;
			mainTexture = source.mainTexture;
			color = source.color;
			renderQueue = source.renderQueue;
		}
		public void SetTexture(string propertyName, Texture texture) { if (propertyName == "_MainTex") mainTexture = texture; }
	}

	public class Texture : Object { }

	public class Texture2D : Texture
	{
		/// <summary>The encoded image (PNG or JPEG bytes) the texture was loaded from; a stand-in holds no pixels.</summary>
		internal byte[] data;
		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, false) { }
		/// <summary>
		/// Width, height, format and mipmap are all ignored in this stub, while Unity allocates a
		/// texture of that size and format.
		/// </summary>
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) { }
		public bool LoadImage(byte[] bytes)
		{
			int w, h;
			if (!ImageSize(bytes, out w, out h)) return false;
			data = (byte[])bytes.Clone();
			return true;
		}
		public byte[] EncodeToPNG() { return data == null ? null : (byte[])data.Clone(); }

		// Reads the size from a PNG or JPEG header, as far as a stand-in needs to know that the bytes are an image.
		internal static bool ImageSize(byte[] b, out int w, out int h)
		{
			w = h = 0;
			if (b == null || b.Length < 24) return false;
			if (b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
			{
				w = (b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19];
				h = (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23];
				return w > 0 && h > 0;
			}
			if (b[0] == 0xFF && b[1] == 0xD8)
			{
				for (int i = 2; i + 8 < b.Length; )
				{
					if (b[i] != 0xFF) return false;
					int marker = b[i + 1], len = (b[i + 2] << 8) | b[i + 3];
					if (marker >= 0xC0 && marker <= 0xC3) { h = (b[i + 5] << 8) | b[i + 6]; w = (b[i + 7] << 8) | b[i + 8]; return true; }
					i += 2 + len;
				}
			}
			return false;
		}
	}

	public class TextAsset : Object
	{
		readonly byte[] content;
		public TextAsset(string name, byte[] content) { this.name = name; this.content = content; }
		public TextAsset(string name, string text) : this(name, System.Text.Encoding.UTF8.GetBytes(text)) { }
		public string text { get { return System.Text.Encoding.UTF8.GetString(content); } }
		public byte[] bytes { get { return content; } }
	}

	public class TextMesh : Component
	{
		public string text = "";
	}
}
