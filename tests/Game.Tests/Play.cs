using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A run of the game as the host starts it: the host's scene table, the placeholder assets and a
/// prefs file of its own that outlives the run, so a second run sees what the first saved.
/// </summary>
public sealed class Play : IDisposable
{
	static readonly string Resources = FindResources();
	readonly string prefs;
	int mark;

	public Play(SystemLanguage language, string scene = "MainScreen", params string[] savedPrefs)
		: this(Path.GetTempFileName(), language, scene, savedPrefs)
	{
	}

	Play(string prefsFile, SystemLanguage language, string scene, string[] savedPrefs)
	{
		prefs = prefsFile;
		File.AppendAllLines(prefs, savedPrefs);
		Engine.Reset(Resources, prefs, 1024, 768, language, 7);
		Program.RegisterScenes();
		Engine.LoadScene(scene);
		Engine.Frame();
	}

	/// <summary>The game started again on the same device.</summary>
	public Play Restart(SystemLanguage language, string scene = "MainScreen")
	{
		return new Play(prefs, language, scene, new string[0]);
	}

	static string FindResources()
	{
		for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
			if (Directory.Exists(Path.Combine(d.FullName, "Assets", "Resources")))
				return Path.Combine(d.FullName, "Assets", "Resources");
		throw new DirectoryNotFoundException("Assets/Resources");
	}

	/// <summary>The log lines written since the last call.</summary>
	public List<string> News()
	{
		List<string> news = Engine.Log.Skip(mark).ToList();
		mark = Engine.Log.Count;
		Assert.DoesNotContain(news, l => l.StartsWith("exception:"));
		return news;
	}

	public int Pref(string key)
	{
		return PlayerPrefs.GetInt(key);
	}

	public List<string> Screen()
	{
		return Engine.ScreenLines;
	}

	public bool Shows(string part)
	{
		return Engine.ScreenLines.Any(l => l.Contains(part));
	}

	/// <summary>The centre of the n-th drawn control whose screen line holds the text.</summary>
	public Vector2 Find(string part, int n = 0)
	{
		string line = Engine.ScreenLines.Where(l => l.Contains(part)).ElementAt(n);
		string[] words = line.Split(' ');
		float[] at = words[1].Split(',').Select(Number).ToArray();
		float[] size = words[2].Split('x').Select(Number).ToArray();
		return new Vector2(at[0] + size[0] / 2, at[1] + size[1] / 2);
	}

	static float Number(string s)
	{
		return float.Parse(s, CultureInfo.InvariantCulture);
	}

	public void Click(string part, int n = 0)
	{
		Vector2 at = Find(part, n);
		Engine.Click(at.x, at.y);
	}

	public void Click(float x, float y)
	{
		Engine.Click(x, y);
	}

	public void Wait(float seconds)
	{
		Engine.Run(seconds);
	}

	/// <summary>Answers the parent gate's question, "... seven ... ten?" being 70.</summary>
	public void Answer(bool right)
	{
		string[] numbers = { "one", "two", "three", "four", "five", "six", "seven", "eight", "nine",
			"una", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve",
			"seule", "deux", "trois", "quatre", "cinq", "six", "sept", "huit", "neuf", "une" };
		string question = Engine.ScreenLines.Single(l => l.Contains("?"));
		int n = Array.FindIndex(numbers, w => question.Contains(" " + w + " ")) % 9 + 1;
		Click("TextField");
		Engine.Type(right ? (n * 10).ToString() : (n * 10 + 1).ToString());
	}

	public void Dispose()
	{
		File.Delete(prefs);
	}
}
