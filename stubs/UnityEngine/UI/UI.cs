// A plain stand-in for Unity's UI, which no registry serves: only what the scripts, the example
// and the tests call.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}

	public class Button : Behaviour
	{
	}
}
