// Stand-in for the Unity engine's immediate-mode GUI: nothing is drawn; during Repaint each control
// records one line of what it would draw, and buttons and text fields answer the queued input.
using System.Globalization;

namespace UnityEngine
{
	public enum EventType
	{
		MouseDown = 0,
		MouseUp = 1,
		KeyDown = 4,
		Repaint = 7,
		Layout = 8,
		mouseDown = 0
	}

	public class Event
	{
		public static Event current;
		public EventType type;
		public Vector2 mousePosition;
		public char character;
	}

	public enum TextAnchor
	{
		UpperLeft, MiddleLeft, MiddleCenter
	}

	public enum FontStyle
	{
		Normal, Italic
	}

	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyleState hover = new GUIStyleState();
		public GUIStyleState active = new GUIStyleState();
		public Font font;
		public int fontSize;
		public FontStyle fontStyle;
		public TextAnchor alignment;

		public GUIStyle()
		{
		}

		public GUIStyle(GUIStyle other)
		{
			normal = Copy(other.normal);
			hover = Copy(other.hover);
			active = Copy(other.active);
			font = other.font;
			fontSize = other.fontSize;
			fontStyle = other.fontStyle;
			alignment = other.alignment;
		}

		static GUIStyleState Copy(GUIStyleState state)
		{
			return new GUIStyleState { background = state.background, textColor = state.textColor };
		}

		/// <summary>A style by name; the game only ever names the empty one.</summary>
		public static implicit operator GUIStyle(string name)
		{
			return new GUIStyle();
		}
	}

	public class GUIContent
	{
		public string text;
		public Texture image;
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		public static Color color = Color.white;

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style)
		{
			Record("Window", clientRect, Quote(text), style);
			func(id);
			return clientRect;
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Pressed(position, Quote(text), style);
		}

		public static bool Button(Rect position, Texture image, GUIStyle style)
		{
			return Pressed(position, Name(image), style);
		}

		public static bool Button(Rect position, GUIContent content, GUIStyle style)
		{
			return Pressed(position, content.image ? Name(content.image) : Quote(content.text), style);
		}

		/// <summary>
		/// True on the release when both the press and the release were inside the rect. As in Unity,
		/// a press goes to the first button drawn under it, so overlapping buttons never both fire.
		/// </summary>
		static bool Pressed(Rect position, string shown, GUIStyle style)
		{
			Record("Button", position, shown, style);
			Event e = Event.current;
			int id = Engine.buttons++;
			if (e != null && e.type == EventType.MouseDown && Engine.hotButton < 0 && position.Contains(e.mousePosition))
				Engine.hotButton = id;
			return e != null && e.type == EventType.MouseUp && Engine.hotButton == id && position.Contains(e.mousePosition);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Record("Label", position, Quote(text), style);
		}

		public static void Label(Rect position, Texture image, GUIStyle style)
		{
			Record("Label", position, Name(image), style);
		}

		public static void Label(Rect position, GUIContent content, GUIStyle style)
		{
			Record("Label", position, content.image ? Name(content.image) : Quote(content.text), style);
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Record("DrawTexture", position, Name(image), null);
		}

		/// <summary>A press inside takes the keyboard focus; typed characters are added up to maxLength.</summary>
		public static string TextField(Rect position, string text, int maxLength)
		{
			Record("TextField", position, Quote(text), null);
			Event e = Event.current;
			if (e != null && e.type == EventType.MouseDown)
				Engine.focus = position.Contains(e.mousePosition) ? position : (Rect?)null;
			bool focused = Engine.focus.HasValue && Engine.focus.Value.Equals(position);
			if (e != null && e.type == EventType.KeyDown && focused && e.character != '\0' && (text ?? string.Empty).Length < maxLength)
				text = (text ?? string.Empty) + e.character;
			return text;
		}

		static string Quote(string text)
		{
			return "\"" + (text ?? string.Empty).Replace("\n", "\\n").Replace("\t", " ") + "\"";
		}

		static string Name(Texture image)
		{
			return "[" + (image ? Describe(image) : string.Empty) + "]";
		}

		/// <summary>A texture made at run time has no name: its size stands for it.</summary>
		static string Describe(Texture image)
		{
			return image.name ?? image.width + "x" + image.height;
		}

		static void Record(string kind, Rect r, string shown, GUIStyle style)
		{
			if (Engine.drawing == null)
				return;
			string line = string.Format(CultureInfo.InvariantCulture, "{0} {1:0},{2:0} {3:0}x{4:0} {5}", kind, r.x, r.y, r.width, r.height, shown);
			if (style != null && style.normal.background)
				line += " bg=" + Describe(style.normal.background);
			Engine.drawing.Add(line);
		}
	}
}
