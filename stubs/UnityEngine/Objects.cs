// Stand-in for the Unity engine's objects and components: GameObject, MonoBehaviour, audio,
// textures, sprites, colliders and the Animator, with only the members the game uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		/// <summary>False for null, as in <c>if (clip)</c>.</summary>
		public static implicit operator bool(Object o)
		{
			return !ReferenceEquals(o, null);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.name == name);
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>Like the serializer, gives each public GUIStyle field a new GUIStyle.</summary>
		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type, true);
			component.gameObject = this;
			foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (field.FieldType == typeof(GUIStyle))
					field.SetValue(component, new GUIStyle());
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public override string name
		{
			get { return gameObject != null ? gameObject.name : base.name; }
			set
			{
				if (gameObject != null)
					gameObject.name = value;
				else
					base.name = value;
			}
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject == null ? null : gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;

		public bool enabled
		{
			get { return isEnabled; }
			set { isEnabled = value; }
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public AudioSource audio
		{
			get { return GetComponent<AudioSource>(); }
		}

		/// <summary>Runs the first step at once; the rest as the frames come.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.StartRoutine(routine);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class AudioClip : Object
	{
		public float length { get; internal set; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool mute;
		int endFrame;

		public bool isPlaying
		{
			get { return Time.frameCount < endFrame; }
		}

		public void Play()
		{
			if (clip == null)
				return;
			endFrame = Time.frameCount + (int)Math.Ceiling(clip.length * Engine.FramesPerSecond - 0.001);
			Engine.Write("audio: " + clip.name + (mute ? " (muted)" : string.Empty));
		}
	}

	public class Texture : Object
	{
		public int width { get; protected set; }
		public int height { get; protected set; }
	}

	public enum TextureFormat
	{
		ARGB32 = 5
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height)
		{
		}

		/// <summary>Takes the size from a PNG header; false for anything that is not a PNG.</summary>
		public bool LoadImage(byte[] data)
		{
			if (!Resources.IsPng(data))
				return false;
			width = Resources.BigEndian(data, 16);
			height = Resources.BigEndian(data, 20);
			return true;
		}
	}

	public class Sprite : Object
	{
	}

	public class TextAsset : Object
	{
		public byte[] bytes { get; internal set; }
	}

	public class Font : Object
	{
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
	}

	public class BoxCollider2D : Component
	{
		public Vector2 size = new Vector2(1, 1);
	}

	public class Animator : Behaviour
	{
	}
}
