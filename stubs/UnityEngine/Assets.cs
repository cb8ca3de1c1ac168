// A plain stand-in for Unity's engine, which no registry serves: only what the scripts, the
// example and the tests call.
using System;
using System.IO;

namespace UnityEngine
{
	public class Material : Object
	{
		public Texture2D mainTexture;
	}

	public class Texture2D : Object
	{
	}

	public class AudioClip : Object
	{
	}

	/// <summary>
	/// Loads the assets of the Resources folder that is copied beside the build.
	/// </summary>
	public static class Resources
	{
		/// <summary>
		/// A .mat file gives a Material, a .prefab a GameObject that is not in the scene and a .wav
		/// an AudioClip; null when there is none.
		/// </summary>
		public static Object Load(string path)
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			if (File.Exists(file + ".mat"))
			{
				return new Material { name = path };
			}
			if (File.Exists(file + ".prefab"))
			{
				GameObject prefab = new GameObject(path);
				prefab.Leave();
				return prefab;
			}
			if (File.Exists(file + ".wav"))
			{
				return new AudioClip { name = path };
			}
			return null;
		}
	}
}
