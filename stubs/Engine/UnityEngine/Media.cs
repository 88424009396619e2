// Stand-in for UnityEngine media types: Texture, Texture2D, Material, Shader, AudioClip (Unity engine is not available here).
// There is no art or sound here: a texture is blank, a material only holds its settings.
namespace UnityEngine
{
	public class Texture : Object
	{
		public int width, height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}

	public class Shader : Object { }

	public class Material : Object
	{
		public Shader shader;
		public int renderQueue;
	}

	public class AudioClip : Object { }
}
