// The console host: plays Unity's part for the game's scripts. It registers the scenes, loads the
// main menu, echoes the engine's log and turns the commands it reads into frames and input.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

public static class Program
{
	/// <summary>The scene table; the tests use the same one.</summary>
	public static void RegisterScenes()
	{
		Engine.Register("MainScreen", typeof(MainMenuGui));
		Engine.Register("Setting Screen", typeof(SettingCSScript));
		Engine.Register("More App Screen", typeof(MoreAppScript));
		Engine.Register("FirstAlphabet", typeof(FirstAlphabett));
		Engine.Register("Alphabet", typeof(Alphabet));
		Engine.Register("PuzzleScreen", typeof(PuzzleScript));
		Engine.Register("IntermediateScreen", typeof(IntermediateScript));
		Engine.Register("AdvancedScreen", typeof(AdvancedScript));
	}

	public static int Main(string[] args)
	{
		int width = 1024, height = 768;
		SystemLanguage? language = null;
		string resources = "Assets/Resources", prefs = "PlayerPrefs.txt";
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			string value = args[i + 1];
			switch (args[i])
			{
				case "--screen":
					string[] size = value.Split('x');
					width = int.Parse(size[0]);
					height = int.Parse(size[1]);
					break;
				case "--language": language = (SystemLanguage)Enum.Parse(typeof(SystemLanguage), value, true); break;
				case "--resources": resources = value; break;
				case "--prefs": prefs = value; break;
				default:
					Console.Error.WriteLine("usage: Player [--screen 1024x768] [--language English|Spanish|French] [--resources Assets/Resources] [--prefs PlayerPrefs.txt]");
					return 2;
			}
		}
		if (!Directory.Exists(resources))
			Console.Error.WriteLine("no resources folder at " + Path.GetFullPath(resources) + "; every asset will be missing");
		Engine.Reset(resources, prefs, width, height, language);
		Engine.Logged += Console.WriteLine;
		RegisterScenes();
		Engine.LoadScene("MainScreen");
		Engine.Frame();
		string line;
		while (!Engine.HasQuit && (line = Console.ReadLine()) != null)
			Command(line.Trim());
		if (!Engine.HasQuit)
			Command("quit");
		return 0;
	}

	static void Command(string line)
	{
		string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		try
		{
			switch (words[0])
			{
				case "wait": Engine.Run(Number(words[1])); break;
				case "click": Engine.Click(Number(words[1]), Number(words[2])); break;
				case "press": Engine.Press(Number(words[1]), Number(words[2])); break;
				case "release": Engine.Release(Number(words[1]), Number(words[2])); break;
				case "type": Engine.Type(line.Substring(line.IndexOf(' ') + 1)); break;
				case "tap": Engine.Tap(Number(words[1]), Number(words[2])); break;
				case "swipe": Engine.Swipe(Number(words[1]), Number(words[2]), Number(words[3]), Number(words[4])); break;
				case "screen": Engine.ScreenLines.ForEach(Console.WriteLine); break;
				case "quit":
					Application.Quit();
					Engine.Frame();
					break;
				default: throw new FormatException();
			}
		}
		catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
		{
			Console.WriteLine("commands: wait S | click X Y | press X Y | release X Y | type TEXT | tap X Y | swipe X1 Y1 X2 Y2 | screen | quit");
		}
	}

	static float Number(string word)
	{
		return float.Parse(word, CultureInfo.InvariantCulture);
	}
}
