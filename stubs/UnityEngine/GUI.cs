// Stand-in for the Unity engine's immediate-mode GUI (UnityEngine): nothing is rendered; each call
// is recorded for the host to print, and a button answers the host's click.
namespace UnityEngine
{
	public static class GUI
	{
		public static GUISkin skin = new GUISkin();
		public static Matrix4x4 matrix;

		public static void Label(Rect position, string text) => Host.Draw("Label", matrix.Apply(position), "\"" + text + "\"");
		public static void Box(Rect position, string text, GUIStyle style) => Host.Draw("Box", matrix.Apply(position), "\"" + text + "\" " + style);
		public static void DrawTexture(Rect position, Texture2D image) => Host.Draw("Texture", matrix.Apply(position), image);
		public static bool Button(Rect position, string text, GUIStyle style) => Host.Draw("Button", matrix.Apply(position), "\"" + text + "\" " + style);
		public static bool Button(Rect position, Texture2D image) => Host.Draw("Button", matrix.Apply(position), image);
	}

	// The host's one OnGUI pass a frame both takes the click and draws, so it counts as the repaint.
	public class Event
	{
		public static Event current = new Event();
		public EventType type = EventType.Repaint;
	}

	public enum EventType { Repaint }

	public class GUISkin : Object
	{
		public GUIStyle label = new GUIStyle();
	}

	public class GUIStyle
	{
		public string name = "";
		public TextAnchor alignment;
		public GUIStyleState normal = new GUIStyleState();

		public override string ToString() => normal.background ? name + " on " + normal.background : name;
	}

	public class GUIStyleState
	{
		public Texture2D background;
	}
}
