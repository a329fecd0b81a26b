/*
 * Runs the main menu scene across languages and runs. It checks the start-up news, the saved
 * prefs, the delayed scene loads behind each button, the long-press settings entry, and the
 * parental gate in front of the store. Restart starts a new run that keeps the saved prefs, which
 * the prompt rotation and language cases depend on.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The main menu.</summary>
public class MainMenuTests
{
	/// <summary>
	/// Screen positions of the exit and settings buttons.
	/// </summary>
	const float ExitX = 975, ExitY = 51, SettingsX = 63, SettingsY = 702;

	[Fact]
	public void StartSavesTheLanguageAndRotatesThePromptFromRunToRun()
	{
		using (Play play = new Play(SystemLanguage.English))
		{
			// The first run logs the scene, opens the analytics session, announces the language
			// and speaks the first prompt. LanguageValue is saved as 1 for English.
			Assert.Equal(new[] { "scene: MainScreen", "flurry: start session", "flurry: event LoadApplication with Language English", "audio: to_play_tap_alphabets_en" }, play.News());
			Assert.Equal(1, play.Pref("LanguageValue"));
			// Each new run moves the spoken prompt one step round a cycle of three: alphabets,
			// ninja, puzzle, then alphabets again.
			Assert.Contains("audio: to_play_tap_ninja_en", play.Restart(SystemLanguage.English).News());
			Assert.Contains("audio: to_play_tap_puzzle_en", play.Restart(SystemLanguage.English).News());
			Assert.Contains("audio: to_play_tap_alphabets_en", play.Restart(SystemLanguage.English).News());
		}
	}

	/// <summary>
	/// A device language other than Spanish or French falls back to English (1), and a saved
	/// LanguageValue overrides the device language.
	/// </summary>
	[Theory]
	[InlineData(SystemLanguage.German, "", 1, "English", "en")]
	[InlineData(SystemLanguage.Spanish, "", 2, "Spanish", "es")]
	[InlineData(SystemLanguage.French, "", 3, "French", "fr")]
	[InlineData(SystemLanguage.English, "LanguageValue=3", 3, "French", "fr")]
	public void TheSavedOrDeviceLanguageIsSavedAndAnnounced(SystemLanguage device, string saved, int value, string name, string suffix)
	{
		using (Play play = new Play(device, "MainScreen", saved))
		{
			Assert.Equal(new[] { "scene: MainScreen", "flurry: start session", "flurry: event LoadApplication with Language " + name, "audio: to_play_tap_alphabets_" + suffix }, play.News());
			Assert.Equal(value, play.Pref("LanguageValue"));
		}
	}

	[Fact]
	public void AlphabetsSpeaksThenOpensTheLetterPicker()
	{
		using (Play play = new Play(SystemLanguage.English, "MainScreen", "LanguageValue=3"))
		{
			play.News();
			play.Click("bg=alphabetNrm");
			// The prompt plays at once, and the scene load follows 0.2 seconds later.
			Assert.Equal(new[] { "audio: lets_tap_n_learn_abc_fr" }, play.News());
			play.Wait(0.2f);
			Assert.Equal(new[] { "flurry: event Alphabet Screen Enter", "scene: FirstAlphabet" }, play.News());
		}
	}

	/// <summary>
	/// The delay before loading depends on the language: 0.3 seconds for English and 1 second for
	/// Spanish. Waiting 0.1 seconds short of it must log nothing.
	/// </summary>
	[Theory]
	[InlineData(SystemLanguage.English, "bg=PzlEngNrm", "audio: puzzle_en", 0.3f)]
	[InlineData(SystemLanguage.Spanish, "bg=PzlSpnNrm", "audio: puzzle_es", 1f)]
	public void PuzzleSpeaksThenOpensTheLevelsAfterItsDelay(SystemLanguage device, string button, string prompt, float delay)
	{
		using (Play play = new Play(device))
		{
			play.News();
			play.Click(button);
			Assert.Equal(new[] { prompt }, play.News());
			play.Wait(delay - 0.1f);
			Assert.Empty(play.News());
			play.Wait(0.1f);
			Assert.Equal(new[] { "flurry: event Puzzle Screen Enter", "scene: PuzzleScreen" }, play.News());
		}
	}

	/// <summary>
	/// The two prefs choose between four scenes. The level and score are cleared as soon as the
	/// button is pressed, and the scene loads 1.5 seconds later.
	/// </summary>
	[Theory]
	[InlineData(0, 0, "SpriteSlicer2D Demo")]
	[InlineData(0, 1, "SpriteObjectScript")]
	[InlineData(1, 0, "SpriteSmall")]
	[InlineData(1, 1, "SpriteObjectSmall")]
	public void SlicingResetsLevelAndScoreAndPicksItsScene(int capital, int words, string scene)
	{
		using (Play play = new Play(SystemLanguage.English, "MainScreen", "HGameLevel=4", "MyScore=90", "AlphabetCapital=" + capital, "Alphabetwords=" + words))
		{
			play.News();
			play.Click("bg=cutterEnNrm");
			Assert.Equal(new[] { "audio: alphabet_ninja_en" }, play.News());
			Assert.Equal(0, play.Pref("HGameLevel"));
			Assert.Equal(0, play.Pref("MyScore"));
			play.Wait(1.5f);
			Assert.Equal(new[] { "flurry: event Ninja Screen Enter", "scene: " + scene + " (no script of this code in it)" }, play.News());
		}
	}

	[Fact]
	public void SettingsOpenOnlyAfterAThreeSecondPressAndAShortPressShowsTheHint()
	{
		using (Play play = new Play(SystemLanguage.English))
		{
			// A plain click only shows the hint, and so does a 2.5 second hold; a hold of 3
			// seconds opens the settings.
			play.Click(SettingsX, SettingsY);
			Assert.True(play.Shows("To open Setting/Options"));
			play.Click("\"OK\"");
			Assert.False(play.Shows("To open Setting/Options"));
			Engine.Press(SettingsX, SettingsY);
			play.Wait(2.5f);
			Engine.Release(SettingsX, SettingsY);
			Assert.True(play.Shows("To open Setting/Options"));
			play.Click("\"OK\"");
			Engine.Press(SettingsX, SettingsY);
			play.Wait(3f);
			Engine.Release(SettingsX, SettingsY);
			Assert.Contains("scene: Setting Screen", play.News());
		}
	}

	[Fact]
	public void BuyAsksTheParentAndOpensTheStoreOnlyForTheRightAnswer()
	{
		using (Play play = new Play(SystemLanguage.Spanish))
		{
			play.Click("bg=buyProNrmSp");
			Assert.True(play.Shows("bg=AlertBoxSpanish"));
			// The first press comes before any answer is set and must be rejected like a wrong
			// one.
			play.Click("bg=buyNowSpanish");
			Assert.True(play.Shows("Respuesta equivocada"));
			play.Click("\"Bueno\"");
			Assert.False(play.Shows("Respuesta equivocada"));
			play.Answer(false);
			play.Click("bg=buyNowSpanish");
			Assert.True(play.Shows("Respuesta equivocada"));
			play.Click("\"Bueno\"");
			play.News();
			play.Answer(true);
			play.Click("bg=buyNowSpanish");
			// After the right answer, the analytics event comes between the log line and the store
			// URL, and the menu stays in place.
			Assert.Equal(new[] { "log: Right answer...", "flurry: event Buy Pro Button Clicked", "url: http://ad.apps.fm/YOUR_APP_LINK_ID" }, play.News());
			Assert.True(play.Shows("bg=alphabetSpNrm"));
			play.Click("bg=buyProNrmSp");
			// Closing the gate at 974,51 without answering logs nothing.
			play.Click(974, 51);
			Assert.True(play.Shows("bg=alphabetSpNrm"));
			Assert.Empty(play.News());
		}
	}

	[Fact]
	public void EveryQuestionWordingTakesTenTimesItsNumber()
	{
		using (Play play = new Play(SystemLanguage.English))
		{
			// Counts which wording each opening shows; the question is the only screen line with a
			// question mark. Each opening is answered correctly and the gate is closed again for
			// the next round.
			int times = 0, multiplies = 0;
			for (int i = 0; i < 12; i++)
			{
				play.Click("bg=buyProNrmEn");
				string question = play.Screen().Single(l => l.Contains("?"));
				times += question.Contains("time ten") ? 1 : 0;
				multiplies += question.Contains("multiply by ten") ? 1 : 0;
				play.News();
				play.Answer(true);
				play.Click("bg=buyNowEnglish");
				Assert.Contains("url: http://ad.apps.fm/YOUR_APP_LINK_ID", play.News());
				play.Click("bg=buyProNrmEn");
				play.Click(974, 51);
			}
			Assert.True(times > 0 && multiplies > 0);
		}
	}

	[Fact]
	public void ExitClearsTheAlertCountAndQuits()
	{
		using (Play play = new Play(SystemLanguage.English, "MainScreen", "timeOfAlert=3"))
		{
			play.News();
			play.Click(ExitX, ExitY);
			// Quit is logged before the session ends, and timeOfAlert is reset to 0.
			Assert.Equal(new[] { "quit", "flurry: end session" }, play.News());
			Assert.Equal(0, play.Pref("timeOfAlert"));
			Assert.True(Engine.HasQuit);
		}
	}
}
