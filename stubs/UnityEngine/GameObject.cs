// A plain stand-in for Unity's engine, which no registry serves: only what the scripts, the
// example and the tests call.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// An object in the scene: a name, a tag, a Transform and the components added to it.
	/// </summary>
	public class GameObject : Object
	{
		private readonly List<Component> components = new List<Component>();

		private bool active = true;

		public string tag = "Untagged";

		public Transform transform { get; private set; }

		public GameObject gameObject
		{
			get { return this; }
		}

		public bool activeSelf
		{
			get { return active; }
		}

		/// <summary>
		/// True while this object and all its parents are active.
		/// </summary>
		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Creates the object in the scene.
		/// </summary>
		public GameObject(string name)
		{
			this.name = name;
			Engine.Objects.Add(this);
			transform = AddComponent<Transform>();
		}

		/// <summary>
		/// The first active object in the scene with that name, children included, or null.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Engine.Objects.Find(o => o.name == name && o.activeInHierarchy);
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in components)
			{
				if (component is T)
				{
					return (T)(object)component;
				}
			}
			return default(T);
		}

		/// <summary>
		/// Adds the component and runs its Awake at once.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			Engine.Call(component, "Awake");
			return component;
		}

		/// <summary>
		/// Calls the named method, private too, on each script of this object.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (Component component in components.ToArray())
			{
				if (component is MonoBehaviour)
				{
					Engine.Call(component, methodName, value);
				}
			}
		}

		internal IEnumerable<Component> Components
		{
			get { return components; }
		}

		/// <summary>
		/// Takes this object and its children out of the scene.
		/// </summary>
		internal void Leave()
		{
			Engine.Objects.Remove(this);
			foreach (Transform child in transform.children)
			{
				child.gameObject.Leave();
			}
		}
	}
}
