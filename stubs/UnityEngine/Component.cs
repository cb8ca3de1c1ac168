// A plain stand-in for Unity's engine, which no registry serves: only what the scripts, the
// example and the tests call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// A part of a GameObject.
	/// </summary>
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	/// <summary>
	/// A component that can be switched off.
	/// </summary>
	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	/// <summary>
	/// A script: the clock calls its Start once, then its Update each frame, and runs the coroutines
	/// that it starts by name.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void StartCoroutine(string methodName)
		{
			Engine.StartRoutine(this, methodName);
		}

		/// <summary>
		/// Stops every instance of the coroutine started under that name.
		/// </summary>
		public void StopCoroutine(string methodName)
		{
			Engine.StopRoutines(this, methodName);
		}
	}

	/// <summary>
	/// Place and children of a GameObject.
	/// </summary>
	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 position;

		public Quaternion rotation;

		public Transform parent { get; private set; }

		/// <summary>
		/// The child with that name, hidden ones too, or null.
		/// </summary>
		public Transform Find(string name)
		{
			return children.Find(c => c.gameObject.name == name);
		}

		public void SetParent(Transform newParent)
		{
			if (parent != null)
			{
				parent.children.Remove(this);
			}
			parent = newParent;
			if (parent != null)
			{
				parent.children.Add(this);
			}
		}
	}

	public class Collider : Component
	{
	}

	public class MeshRenderer : Component
	{
		public Material material = new Material { name = "Default-Material" };
	}

	/// <summary>
	/// Plays nothing: prints what would be heard.
	/// </summary>
	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine(gameObject.name + " plays " + clip.name);
		}
	}

	/// <summary>
	/// Animates nothing: prints what would be seen and keeps the triggers set.
	/// </summary>
	public class Animator : Component
	{
		private readonly HashSet<string> triggers = new HashSet<string>();

		public void SetTrigger(string name)
		{
			triggers.Add(name);
			Console.WriteLine(gameObject.name + " animates " + name);
		}

		public bool GetBool(string name)
		{
			return triggers.Contains(name);
		}
	}
}
