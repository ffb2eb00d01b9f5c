// A stand-in for the Unity engine's UI (UnityEngine.UI): a label's text and an image's sprite,
// kept in memory; nothing is drawn.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}

	public class Image : Component
	{
		public Sprite sprite;
	}
}
