// Stand-in for the Unity engine's Resources and PlayerPrefs: assets are read from a folder of files
// (.wav clips, .png pictures, .bytes and .txt text assets), and prefs are kept in a KEY=VALUE file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
	public static class Resources
	{
		// Relative paths without extension, and folders, in lower case, to their files.
		static readonly Dictionary<string, List<string>> assets = new Dictionary<string, List<string>>();
		static readonly Dictionary<string, List<string>> folders = new Dictionary<string, List<string>>();
		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		internal static void Open(string root)
		{
			assets.Clear();
			folders.Clear();
			loaded.Clear();
			if (!Directory.Exists(root))
				return;
			foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
			{
				string relative = Path.GetRelativePath(root, file).Replace('\\', '/');
				string folder = Path.GetDirectoryName(relative).Replace('\\', '/').ToLowerInvariant();
				Add(assets, Path.ChangeExtension(relative, null).ToLowerInvariant(), file);
				Add(folders, folder, file);
			}
		}

		static void Add(Dictionary<string, List<string>> index, string key, string file)
		{
			List<string> files;
			if (!index.TryGetValue(key, out files))
				index[key] = files = new List<string>();
			files.Add(file);
		}

		public static Object Load(string path)
		{
			return Load(path, typeof(Object));
		}

		/// <summary>The asset at the path (no extension, any case), or null; a folder is no asset.</summary>
		public static Object Load(string path, Type type)
		{
			List<string> files;
			if (!assets.TryGetValue(path.ToLowerInvariant(), out files))
				return null;
			string file = files.FirstOrDefault(f => Fits(f, type));
			return file == null ? null : Read(file, type);
		}

		/// <summary>The folder's assets of the type, sorted by name; empty for a missing folder.</summary>
		public static Object[] LoadAll(string path, Type type)
		{
			List<string> files;
			if (!folders.TryGetValue(path.TrimEnd('/').ToLowerInvariant(), out files))
				return new Object[0];
			return files.Where(f => Fits(f, type)).Select(f => Read(f, type)).ToArray();
		}

		/// <summary>Nothing here holds memory worth freeing.</summary>
		public static void UnloadUnusedAssets()
		{
		}

		static Type Kind(string file, Type asked)
		{
			switch (Path.GetExtension(file).ToLowerInvariant())
			{
				case ".wav": return typeof(AudioClip);
				case ".png": return asked == typeof(Sprite) ? typeof(Sprite) : typeof(Texture2D);
				case ".bytes":
				case ".txt": return typeof(TextAsset);
				default: return null;
			}
		}

		static bool Fits(string file, Type asked)
		{
			Type kind = Kind(file, asked);
			return kind != null && asked.IsAssignableFrom(kind);
		}

		static Object Read(string file, Type asked)
		{
			Type kind = Kind(file, asked);
			string key = kind.Name + ":" + file;
			Object asset;
			if (loaded.TryGetValue(key, out asset))
				return asset;
			byte[] data = File.ReadAllBytes(file);
			if (kind == typeof(AudioClip))
				asset = new AudioClip { length = WavLength(data) };
			else if (kind == typeof(Sprite))
				asset = new Sprite();
			else if (kind == typeof(Texture2D))
			{
				Texture2D texture = new Texture2D(0, 0);
				texture.LoadImage(data);
				asset = texture;
			}
			else
				asset = new TextAsset { bytes = data };
			asset.name = Path.GetFileNameWithoutExtension(file);
			loaded[key] = asset;
			return asset;
		}

		static float WavLength(byte[] data)
		{
			int byteRate = 0;
			for (int at = 12; at + 8 <= data.Length; )
			{
				string id = Encoding.ASCII.GetString(data, at, 4);
				int size = BitConverter.ToInt32(data, at + 4);
				if (id == "fmt ")
					byteRate = BitConverter.ToInt32(data, at + 16);
				else if (id == "data")
					return byteRate > 0 ? (float)size / byteRate : 0f;
				at += 8 + size + (size & 1);
			}
			return 0f;
		}

		internal static bool IsPng(byte[] data)
		{
			return data != null && data.Length >= 24 && data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G';
		}

		internal static int BigEndian(byte[] data, int at)
		{
			return (data[at] << 24) | (data[at + 1] << 16) | (data[at + 2] << 8) | data[at + 3];
		}
	}

	public static class PlayerPrefs
	{
		static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>(StringComparer.Ordinal);
		static string file;

		internal static void Open(string path)
		{
			file = path;
			values.Clear();
			if (file == null || !File.Exists(file))
				return;
			foreach (string line in File.ReadAllLines(file))
			{
				int at = line.IndexOf('=');
				int value;
				if (at > 0 && int.TryParse(line.Substring(at + 1), out value))
					values[line.Substring(0, at)] = value;
			}
		}

		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			int old;
			if (values.TryGetValue(key, out old) && old == value)
				return;
			values[key] = value;
			if (file != null)
				File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value));
		}
	}
}
