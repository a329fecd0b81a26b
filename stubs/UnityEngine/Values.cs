// Stand-in for the Unity engine's value types and services: Rect, Vector2, Color, Mathf, Random,
// Time (30 simulated frames a second), Screen, Application, Input (touches), Debug and WWW.
using System;
using System.Net;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 zero { get { return new Vector2(0, 0); } }
		public static Vector2 right { get { return new Vector2(1, 0); } }
		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y); } }

		public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
		public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
		public static Vector2 operator *(Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public static Color black { get { return new Color(0, 0, 0, 1); } }
		public static Color magenta { get { return new Color(1, 0, 1, 1); } }
		public static Color blue { get { return new Color(0, 0, 1, 1); } }
	}

	public static class Mathf
	{
		public static float Abs(float f) { return Math.Abs(f); }
		public static float Sign(float f) { return f >= 0f ? 1f : -1f; }
		public static float Max(float a, float b) { return Math.Max(a, b); }
	}

	public static class Random
	{
		/// <summary>The upper bound is excluded.</summary>
		public static int Range(int min, int max)
		{
			return max <= min ? min : Engine.random.Next(min, max);
		}
	}

	public static class Time
	{
		public static int frameCount { get; internal set; }
		/// <summary>
		/// deltaTime here is always one fixed simulated frame, 1/Engine.FramesPerSecond, whereas
		/// Unity reports the real duration of the last frame.
		/// </summary>
		public static float deltaTime { get { return 1f / Engine.FramesPerSecond; } }
		/// <summary>
		/// time here counts simulated frames, not real seconds; at 30 frames a second, frame 45
		/// reads 1.5, unlike Unity's clock of elapsed time.
		/// </summary>
		public static float time { get { return (float)frameCount / Engine.FramesPerSecond; } }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Screen
	{
		public static int width { get; internal set; }
		public static int height { get; internal set; }
	}

	public enum SystemLanguage
	{
		English, French, German, Spanish, Unknown
	}

	public static class Application
	{
		public static SystemLanguage systemLanguage { get; internal set; }

		/// <summary>The scene changes at the end of the frame.</summary>
		public static void LoadLevel(string name)
		{
			Engine.pendingScene = name;
		}

		public static void Quit()
		{
			Engine.quitRequested = true;
		}

		/// <summary>Logged; no app here takes a link, so the game is never paused.</summary>
		public static void OpenURL(string url)
		{
			Engine.Write("url: " + url);
		}
	}

	public enum TouchPhase
	{
		Began, Moved, Ended, Canceled
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
		public int tapCount;
	}

	public static class Input
	{
		internal static Touch[] current = new Touch[0];

		public static int touchCount { get { return current.Length; } }
		public static Touch[] touches { get { return (Touch[])current.Clone(); } }
	}

	/// <summary>
	/// This stub's body is empty, while Unity's class has Open and text members.
	/// </summary>
	public class TouchScreenKeyboard
	{
	}

	public struct RaycastHit
	{
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Write("log: " + message);
		}
	}

	public class WWW
	{
		/// <summary>Form encoding: a space becomes '+'.</summary>
		public static string EscapeURL(string s)
		{
			return WebUtility.UrlEncode(s);
		}
	}
}
