/*
 * Drives the letter picker scene and the single-letter scene through clicks, taps and swipes. It
 * checks the logged news, what is on screen, and the fields of the Alphabet component. Letter
 * preloads the static FirstAlphabett.currentAlphabetFr before the scene starts, so the screen
 * opens on a chosen letter. LanguageValue 1, 2 and 3 select English, Spanish and French.
 * LettergeValue 111 and 222 select capital and small letter art. Several cases pass through the
 * parental question gate, which shows up as a non-empty paidString or an alert box.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The letter picker and the letter screen.</summary>
public class LetterTests
{
	/// <summary>
	/// Screen positions of the next and previous arrows on the letter screen.
	/// </summary>
	const float NextX = 774, NextY = 680, PreviousX = 65, PreviousY = 680;

	static Alphabet Screen()
	{
		return GameObject.Find("Alphabet").GetComponent<Alphabet>();
	}

	/// <summary>
	/// The static index must be set before the Play starts the scene. LanguageValue is appended
	/// after the caller's own prefs.
	/// </summary>
	static Play Letter(int language, int index, params string[] prefs)
	{
		FirstAlphabett.currentAlphabetFr = index;
		return new Play(SystemLanguage.English, "Alphabet", prefs.Concat(new[] { "LanguageValue=" + language }).ToArray());
	}

	[Fact]
	public void PickerFlashesTheLetterOpensItAndGoesHome()
	{
		using (Play play = new Play(SystemLanguage.English, "FirstAlphabet"))
		{
			// 27 buttons: button 0 goes home and buttons 1 to 26 are the letters, so button 1
			// opens index 0.
			Assert.Equal(27, play.Screen().Count(l => l.StartsWith("Button")));
			play.Click("Button", 1);
			Engine.Frame();
			Assert.True(play.Shows("bg=CHablphaA"));
			Assert.Contains("scene: Alphabet", play.News());
			Assert.Equal(0, FirstAlphabett.currentAlphabetFr);
			// A fresh session, because the first one has already left the picker.
			Play again = play.Restart(SystemLanguage.English, "FirstAlphabet");
			again.Click("Button", 0);
			Assert.Contains("scene: MainScreen", again.News());
		}
	}

	/// <summary>
	/// The Spanish grid has 32 buttons and does not map linearly: button 5 gives index 3 (CH),
	/// button 6 gives 4, and button 16 gives 13. Each flash must show both halves of its letter
	/// art.
	/// </summary>
	[Theory]
	[InlineData(SystemLanguage.Spanish, 111, 32, 5, 3, "bg=CHablphaCHC", "bg=CHablphaCHH")]
	[InlineData(SystemLanguage.Spanish, 111, 32, 6, 4, "bg=CHablphaD", "bg=CHablphaD")]
	[InlineData(SystemLanguage.Spanish, 222, 32, 16, 13, "bg=shalphall1", "bg=shalphall2")]
	[InlineData(SystemLanguage.French, 222, 27, 4, 3, "bg=shalphad", "bg=shalphad")]
	public void EachGridMapsItsButtonsToTheLanguagesIndices(SystemLanguage device, int letters, int buttons, int button, int index, string flash, string otherHalf)
	{
		using (Play play = new Play(device, "FirstAlphabet", "LettergeValue=" + letters))
		{
			Assert.Equal(buttons, play.Screen().Count(l => l.StartsWith("Button")));
			play.Click("Button", button);
			Engine.Frame();
			Assert.True(play.Shows(flash) && play.Shows(otherHalf));
			Assert.Equal(index, FirstAlphabett.currentAlphabetFr);
		}
	}

	/// <summary>
	/// Letters from index 4 (button 5) increase timeOfAlert. The gate shows when the count becomes
	/// 1: from 0 it goes to 1 and asks, from 1 it goes to 2 and does not. From 5 the count wraps
	/// back to 1 and asks again. Button 1 (A) leaves the count alone.
	/// </summary>
	[Theory]
	[InlineData(1, 0, 0, false)]
	[InlineData(5, 0, 1, true)]
	[InlineData(5, 1, 2, false)]
	[InlineData(5, 5, 1, true)]
	public void LettersFromECountAndTheFirstAndSixthAskTheParent(int button, int saved, int after, bool gate)
	{
		using (Play play = new Play(SystemLanguage.English, "FirstAlphabet", "timeOfAlert=" + saved))
		{
			play.Click("Button", button);
			play.Wait(0.1f);
			Assert.Equal(after, play.Pref("timeOfAlert"));
			Assert.Equal(gate, play.Shows("bg=AlertBoxEnglish"));
		}
	}

	[Fact]
	public void LetterScreenSpeaksShowsAnimatesAndMoves()
	{
		using (Play play = Letter(1, 0))
		{
			play.Wait(4);
			string[] words = { "apple", "airplane", "ambulance" }, clips = { "applea", "aeroplanea", "ambulancea" };
			// The opening word varies, so the expected word and clip are looked up through
			// choose2.
			int word = Screen().choose2;
			Assert.Equal(new[] { "scene: Alphabet", "audio: a1", "audio: a2", "audio: " + words[word], "audio: " + clips[word] }, play.News());
			Assert.True(play.Shows("\"A\"") && play.Shows("\"" + words[word].ToUpper() + "\"") && play.Shows("Window 0,0 1024x768 \"\" bg=1x1"));
			Engine.Tap(500, 400);
			play.Wait(4);
			// A tap moves to the next of A's three words, wrapping modulo 3.
			Assert.Contains("audio: " + words[(word + 1) % 3], play.News());
			play.Click(NextX, NextY);
			play.Wait(4);
			// Only the first two clips are checked, because the word clip after them depends on
			// the word chosen.
			Assert.Equal(new[] { "audio: b1", "audio: b2" }, play.News().Take(2));
			int b = Screen().choose2;
			// A right-to-left swipe goes forward to C, and its word index is one more than B's.
			Engine.Swipe(800, 400, 300, 400);
			play.Wait(4);
			Assert.Contains("audio: c1", play.News());
			Assert.Equal(b + 1, Screen().choose2);
			Engine.Swipe(300, 400, 800, 400);
			play.Wait(4);
			Assert.Contains("audio: b1", play.News());
			play.Click(PreviousX, PreviousY);
			play.Wait(4);
			Assert.Contains("audio: a1", play.News());
			// Home button of the letter screen.
			play.Click(959, 91);
			Assert.Contains("scene: FirstAlphabet", play.News());
		}
	}

	/// <summary>
	/// AudioValue picks the clip folder (11 or 22) and LettergeValue picks the case. Spanish index
	/// 3 is CH and index 16 is Ñ, which is why their clip numbers are out of line with English.
	/// </summary>
	[Theory]
	[InlineData(1, 11, 111, 0, "AllAudio/a1", "AllAudio/a2", "A")]
	[InlineData(1, 22, 222, 0, "AsAudio/a1", "AsAudio/a2", "a")]
	[InlineData(2, 11, 111, 3, "SpanishAAAudio/7", "SpanishAAAudio/8", "CH")]
	[InlineData(2, 11, 111, 16, "SpanishAAAudio/33", "SpanishAAAudio/34", "Ñ")]
	[InlineData(3, 11, 222, 3, "FrenchAAudio/7", "FrenchAAudio/8", "d")]
	public void EachLanguagePlaysItsOwnLetterClips(int language, int audio, int letters, int index, string first, string second, string letter)
	{
		using (Letter(language, index, "AudioValue=" + audio, "LettergeValue=" + letters))
		{
			Engine.Frame();
			Assert.Same(Resources.Load(first), Screen().audioline[0]);
			Assert.Same(Resources.Load(second), Screen().audioline[1]);
			Assert.Equal(letter, Screen().guialphabetstart);
		}
	}

	[Fact]
	public void TapsStepThroughTheLettersWordsAndWrapAround()
	{
		// Index 2 has five words, so five taps bring choose2 back round modulo 5.
		using (Play play = Letter(1, 2))
		{
			play.Wait(4);
			int word = Screen().choose2;
			for (int i = 1; i <= 5; i++)
			{
				Engine.Tap(500, 400);
				play.Wait(4);
				Assert.Equal((word + i) % 5, Screen().choose2);
			}
		}
	}

	/// <summary>
	/// The move always happens, even when the gate appears. Leaving the free letters (index 3
	/// forward, or Spanish index 4 forward) asks the parent. So does wrapping past either end: 25
	/// for English and 28 for Spanish. A left swipe acts as next and a right swipe acts as
	/// previous.
	/// </summary>
	[Theory]
	[InlineData(1, 2, "next", 3, false)]
	[InlineData(1, 3, "next", 4, true)]
	[InlineData(2, 4, "next", 5, true)]
	[InlineData(1, 0, "previous", 25, true)]
	[InlineData(2, 0, "previous", 28, true)]
	[InlineData(1, 25, "next", 0, true)]
	[InlineData(2, 28, "next", 0, true)]
	[InlineData(1, 3, "left", 4, true)]
	[InlineData(2, 0, "right", 28, true)]
	public void TheFreeLettersEndAtDAndTheWrapsAskTheParent(int language, int index, string move, int to, bool gate)
	{
		using (Play play = Letter(language, index, "timeOfAlert=2"))
		{
			play.Wait(4);
			if (move == "next")
				play.Click(NextX, NextY);
			else if (move == "previous")
				play.Click(PreviousX, PreviousY);
			else
				Engine.Swipe(move == "left" ? 800 : 300, 400, move == "left" ? 300 : 800, 400);
			Assert.Equal(to, Screen().currentAlphabet);
			Assert.Equal(gate, !string.IsNullOrEmpty(Screen().paidString));
		}
	}

	[Fact]
	public void TheGateWantsTheRightAnswerBeforeTheStoreAndShowsTheLetterEitherWay()
	{
		// Next from D reaches the gated E. The first try has no answer set and the second is set
		// wrong; both show the error. Only the right answer logs, opens the store and still plays
		// E.
		using (Play play = Letter(1, 3))
		{
			play.Wait(4);
			play.Click(NextX, NextY);
			play.Click("bg=buyAProEnglish");
			Assert.True(play.Shows("Wrong answer"));
			play.Click("\"Ok\"");
			play.Answer(false);
			play.Click("bg=buyAProEnglish");
			Assert.True(play.Shows("Wrong answer"));
			play.Click("\"Ok\"");
			play.News();
			play.Answer(true);
			play.Click("bg=buyAProEnglish");
			play.Wait(0.1f);
			Assert.Equal(new[] { "log: Right answer...", "url: http://ad.apps.fm/YOUR_APP_LINK_ID", "audio: e1" }, play.News());
			play.Wait(4);
			// Five steps back go E, D, C, B, A and then wrap to Z, which opens the gate again.
			// Closing it at 974,51 still plays Z's clip.
			play.Click(PreviousX, PreviousY);
			play.Wait(4);
			play.Click(PreviousX, PreviousY);
			play.Wait(4);
			play.Click(PreviousX, PreviousY);
			play.Wait(4);
			play.Click(PreviousX, PreviousY);
			play.Wait(4);
			play.Click(PreviousX, PreviousY);
			Assert.Equal(25, Screen().currentAlphabet);
			play.News();
			play.Click(974, 51);
			play.Wait(0.1f);
			Assert.Equal(new[] { "audio: z1" }, play.News());
		}
	}
}
