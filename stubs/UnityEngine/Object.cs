// A plain stand-in for Unity's engine, which no registry serves: only what the scripts, the
// example and the tests call.
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Base of everything that the scene and Resources hold.
	/// </summary>
	public class Object
	{
		public string name;

		/// <summary>
		/// Puts a new GameObject named after the original plus "(Clone)" into the scene at the given
		/// place.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject clone = new GameObject(original.name + "(Clone)");
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}

		/// <summary>
		/// Takes a GameObject and its children out of the scene, so that their scripts get no more
		/// calls. Null and an object already gone are passed over.
		/// </summary>
		public static void Destroy(Object obj)
		{
			GameObject gameObject = obj as GameObject;
			if (gameObject != null)
			{
				gameObject.transform.SetParent(null);
				gameObject.Leave();
			}
		}

		/// <summary>
		/// The first component of type T on each active object in the scene.
		/// </summary>
		public static T[] FindObjectsOfType<T>() where T : Component
		{
			return Engine.Objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<T>()).Where(c => c != null).ToArray();
		}
	}
}
