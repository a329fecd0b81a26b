/*
 * Plays the puzzle level menu and the intermediate and advanced rounds. It identifies each dealt
 * picture by finding its letter in the BeginnerScript tables for the round's language. Round
 * starts a scene with fixed language, sound and letter prefs and lets it deal for a second. Picks
 * are made by clicking a picture's bracketed name, and the letter bar is clicked at an x
 * coordinate along BarY.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The puzzle levels and rounds.</summary>
public class PuzzleTests
{
	/// <summary>
	/// Next button position and the height of the letter bar.
	/// </summary>
	const float NextX = 575, NextY = 662, BarY = 729;

	static Play Round(string scene, int language, params string[] prefs)
	{
		// The caller's prefs come after the defaults, which is how the Spanish case passes its own
		// LettergeValue.
		Play play = new Play(SystemLanguage.English, scene, new[] { "LanguageValue=" + language, "SoundValue=1111", "LettergeValue=111" }.Concat(prefs).ToArray());
		play.Wait(1);
		return play;
	}

	/// <summary>The pictures on screen, by name.</summary>
	static List<string> Pictures(Play play)
	{
		// Picture buttons appear on screen as lines ending in " [name]", and this keeps the text
		// between the brackets.
		return play.Screen().Where(l => l.StartsWith("Button") && l.Contains(" [")).Select(l => l.Substring(l.IndexOf('[') + 1).TrimEnd(']')).ToList();
	}

	/// <summary>The letter index whose picture table holds the picture.</summary>
	static int LetterOf(string picture, int language)
	{
		// A BeginnerScript is built only to read its per-letter picture arrays. Each entry is a
		// string[], and -1 comes back when no letter holds the picture.
		BeginnerScript tables = new BeginnerScript();
		object[] pictures = language == 2 ? tables.spanishselectionb : language == 3 ? tables.frenchselectionb : tables.englishselectionb;
		return Array.FindIndex(pictures, p => ((string[])p).Contains(picture));
	}

	static string PictureOf(Play play, int language, int letter, bool right)
	{
		// The first dealt picture whose letter does (right true) or does not (right false) match.
		return Pictures(play).First(p => (LetterOf(p, language) == letter) == right);
	}

	[Theory]
	[InlineData(SystemLanguage.English, "audio: select_the_activity_en", "\"1-Beginner\"", "\"3-Advanced\"")]
	[InlineData(SystemLanguage.Spanish, "audio: select_the_activity_es", "\"1-Principiante\"", "\"3-Avanzado\"")]
	[InlineData(SystemLanguage.French, "audio: select_the_activity_fr", "\"1-Débutant\"", "\"3 Avancée\"")]
	public void LevelScreenSpeaksAndLabelsItsLevelsInTheLanguage(SystemLanguage device, string prompt, string first, string third)
	{
		using (Play play = new Play(device, "PuzzleScreen"))
		{
			Assert.Contains(prompt, play.News());
			Assert.True(play.Shows(first) && play.Shows(third));
		}
	}

	[Theory]
	[InlineData(50, 50, "scene: MainScreen")]
	[InlineData(170, 433, "scene: BeginnerScreen (no script of this code in it)")]
	[InlineData(512, 433, "scene: IntermediateScreen")]
	[InlineData(853, 433, "scene: AdvancedScreen")]
	public void LevelButtonsLoadTheirScenes(float x, float y, string scene)
	{
		using (Play play = new Play(SystemLanguage.English, "PuzzleScreen"))
		{
			play.Click(x, y);
			Assert.Contains(scene, play.News());
		}
	}

	[Fact]
	public void IntermediateRoundJudgesThePicturesAndMovesOnAfterNext()
	{
		using (Play play = Round("IntermediateScreen", 1))
		{
			Assert.Equal("audio: a1", play.News().Last());
			List<string> pictures = Pictures(play);
			// An intermediate round deals pictures from six distinct letters.
			Assert.Equal(6, pictures.Select(p => LetterOf(p, 1)).Distinct().Count());
			string right = PictureOf(play, 1, 0, true), wrong = PictureOf(play, 1, 0, false);
			play.Click("[" + wrong + "]");
			Assert.Contains(play.News().Single(), new[] { "audio: try_again_en", "audio: oops_try_again_en" });
			string cell = play.Screen().First(l => l.Contains("[" + wrong + "]"));
			cell = cell.Substring(0, cell.IndexOf(" ["));
			// A wrong pick blanks the label of its cell.
			Assert.Contains(cell + " \"\"", play.Screen());
			play.Click("[" + right + "]");
			// A second pick right after a wrong one is ignored until the 2.5 second wait has
			// passed.
			Assert.Empty(play.News());
			play.Wait(2.5f);
			play.Click("[" + right + "]");
			Assert.Contains(play.News().Single(), new[] { "audio: well_done_en", "audio: great_job_en", "audio: excellent_en" });
			play.Wait(6);
			// The spoken word is the picture name without its last character.
			string word = right.Substring(0, right.Length - 1);
			Assert.Equal(new[] { "audio: a1", "audio: a2", "audio: " + word }, play.News().Take(3));
			Assert.True(play.Shows("\"" + word.ToUpper() + "\"") && play.Shows("\"Next\""));
			play.Click(NextX, NextY);
			play.Wait(2);
			Assert.Equal("audio: b1", play.News().Last());
			Assert.Contains(Pictures(play), p => LetterOf(p, 1) == 1);
		}
	}

	[Fact]
	public void AdvancedRoundDealsNinePicturesAndPlaysTheRightWord()
	{
		using (Play play = Round("AdvancedScreen", 3))
		{
			Assert.Equal("audio: 1", play.News().Last());
			// An advanced round deals nine distinct letters, and the French clips are numbered,
			// not named.
			Assert.Equal(9, Pictures(play).Select(p => LetterOf(p, 3)).Distinct().Count());
			string wrong = PictureOf(play, 3, 0, false);
			play.Click("[" + wrong + "]");
			Assert.Contains(play.News().Single(), new[] { "audio: try_again_fr", "audio: oops_try_again_fr" });
			play.Wait(2.5f);
			play.Click("[" + PictureOf(play, 3, 0, true) + "]");
			play.Wait(6);
			List<string> news = play.News();
			Assert.Contains(news[0], new[] { "audio: well_done_fr", "audio: great_job_fr", "audio: excellent_fr" });
			Assert.Equal(new[] { "audio: 1", "audio: 2" }, news.Skip(1).Take(2));
			Assert.True(play.Shows("\"Suivant\""));
			play.Click(NextX, NextY);
			play.Wait(2);
			Assert.Equal("audio: 3", play.News().Last());
		}
	}

	[Theory]
	[InlineData("IntermediateScreen", 111, "\"CH\"")]
	[InlineData("AdvancedScreen", 222, "\"ch\"")]
	public void SpanishChIsJudgedOnItsTwoLettersInEitherCase(string scene, int letters, string shown)
	{
		using (Play play = Round(scene, 2, "LettergeValue=" + letters))
		{
			// Bar x 135 selects Spanish index 3 (CH), whose clip is 7. The letter pref decides
			// whether it shows as CH or ch, and either form is judged as a match.
			play.Click(135, BarY);
			play.Wait(1);
			Assert.Equal("audio: 7", play.News().Last());
			Assert.True(play.Shows(shown));
			play.Click("[" + PictureOf(play, 2, 3, true) + "]");
			Assert.Contains(play.News().Single(), new[] { "audio: well_done_es", "audio: great_job_es", "audio: excellent_es" });
		}
	}

	[Theory]
	[InlineData("IntermediateScreen", 6)]
	[InlineData("AdvancedScreen", 9)]
	public void EveryRoundDealsDistinctLettersFromTheWholeAlphabet(string scene, int count)
	{
		using (Play play = Round(scene, 1))
		{
			for (int round = 0; round < 12; round++)
			{
				int letter = round % 4;
				// Bar slots are about 37.86 apart starting near 30, so round % 4 cycles through
				// letters 0 to 3. Each deal must include the chosen letter.
				play.Click(37.86f * letter + 30, BarY);
				play.Wait(1);
				List<int> letters = Pictures(play).Select(p => LetterOf(p, 1)).ToList();
				Assert.Equal(count, letters.Distinct().Count());
				Assert.Contains(letter, letters);
			}
		}
	}

	/// <summary>
	/// The last free letter is index 3 in English and index 4 in Spanish. Finishing it and pressing
	/// next opens the gate, and clicking a locked letter on the bar opens it again.
	/// </summary>
	[Theory]
	[InlineData(1, 143.6f, 3, 181.5f)]
	[InlineData(2, 186, 4, 215)]
	public void AfterTheLastFreeLetterAndOnALockedOneTheParentIsAsked(int language, float lastFree, int letter, float locked)
	{
		using (Play play = Round("IntermediateScreen", language))
		{
			play.Click(lastFree, BarY);
			play.Wait(1);
			play.Click("[" + PictureOf(play, language, letter, true) + "]");
			play.Wait(6);
			play.Click(NextX, NextY);
			play.Wait(1);
			Assert.True(play.Shows("bg=AlertBox"));
			play.Click(974, 51);
			play.Wait(1);
			Assert.False(play.Shows("bg=AlertBox"));
			play.Click(locked, BarY);
			Assert.True(play.Shows("bg=AlertBox"));
		}
	}
}
