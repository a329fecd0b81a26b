/*
 * Clicks through the settings screen and the more-apps screen by position or by button index. It
 * checks the saved prefs, the relabelled captions, and the URLs and analytics events each link
 * logs. Language changes must outlive a restart, and the two app links must fall back to their web
 * pages after a second.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The settings and more-apps screens.</summary>
public class SettingsTests
{
	/// <summary>
	/// Prefix shared by every store page link.
	/// </summary>
	const string StorePage = "url: https://play.google.com/store/apps/details?id=";

	[Fact]
	public void LanguageButtonsSaveRelabelAndLastToTheNextRun()
	{
		using (Play play = new Play(SystemLanguage.English, "Setting Screen"))
		{
			// Language buttons run English (0), French (1), Spanish (2), while the saved values
			// are 1, 3 and 2.
			play.Click("bg=LanguageBtn", 2);
			Assert.Equal(2, play.Pref("LanguageValue"));
			Assert.True(play.Shows("\"Idioma\"") && play.Shows("\"El control paterno\""));
			play.Click("bg=LanguageBtn", 0);
			Assert.Equal(1, play.Pref("LanguageValue"));
			Assert.True(play.Shows("\"Language\"") && play.Shows("\"Parental Control\""));
			play.Click("bg=LanguageBtn", 1);
			Assert.Equal(3, play.Pref("LanguageValue"));
			Assert.True(play.Shows("\"Langue\"") && play.Shows("\"Contrôle parental\""));
			Assert.Contains("flurry: event LoadApplication with Language French", play.Restart(SystemLanguage.English).News());
		}
	}

	/// <summary>
	/// Each checkbox row stores its own pair of values: it starts on the first and toggles to the
	/// second, showing the unchecked box.
	/// </summary>
	[Theory]
	[InlineData(340, "SoundValue", 1111, 2222)]
	[InlineData(433, "AudioValue", 11, 22)]
	[InlineData(525, "LettergeValue", 111, 222)]
	public void EachBoxStartsTickedAndToggles(float y, string key, int on, int off)
	{
		using (Play play = new Play(SystemLanguage.English, "Setting Screen"))
		{
			Assert.Equal(on, play.Pref(key));
			play.Click(529, y);
			Assert.Equal(off, play.Pref(key));
			Assert.True(play.Shows("bg=CheckUnBox"));
			play.Click(529, y);
			Assert.Equal(on, play.Pref(key));
			Assert.False(play.Shows("bg=CheckUnBox"));
		}
	}

	[Fact]
	public void LinksOpenAndTheAppLinksFallBackToTheWebAfterASecond()
	{
		using (Play play = new Play(SystemLanguage.English, "Setting Screen"))
		{
			play.News();
			// The suggestion link logs its analytics event before the mail link; the
			// recommendation link logs only the mail link.
			play.Click(845, 150);
			List<string> news = play.News();
			Assert.Equal("flurry: event Suggestion Button Clicked", news[0]);
			Assert.StartsWith("url: mailto:feedback@studio.example?subject=Suggestion", Assert.Single(news.Skip(1)));
			play.Click(947, 264);
			Assert.StartsWith("url: mailto:?cc=feedback@studio.example&subject=Recommendation", Assert.Single(play.News()));
			play.Click(954, 400);
			play.Click(771, 542);
			play.Click(947, 542);
			news = play.News();
			Assert.Equal(new[] { "url: http://studio.example/", "url: https://plus.google.com/+ExampleStudio/" }, news.Take(2));
			Assert.StartsWith(StorePage, Assert.Single(news.Skip(2)));
			// The app link opens first. The web page follows only after a full second: nothing at
			// 0.9 seconds, and it arrives at 1.0.
			play.Click(771, 264);
			Assert.Equal(new[] { "flurry: event Facebook Button Clicked", "url: fb://page/000000000000000" }, play.News());
			play.Wait(0.9f);
			Assert.Empty(play.News());
			play.Wait(0.1f);
			Assert.Equal(new[] { "url: https://www.facebook.com/examplestudio" }, play.News());
			play.Click(771, 400);
			play.Wait(1f);
			Assert.Equal(new[] { "url: twitter://user?screen_name=ExampleStudio", "url: https://www.twitter.com/examplestudio" }, play.News());
		}
	}

	[Fact]
	public void HomeAndMoreAppsLeaveTheSettings()
	{
		using (Play play = new Play(SystemLanguage.English, "Setting Screen"))
		{
			// Position of the more-apps button, then of the home button at 46,52.
			play.Click(845, 699);
			Assert.Contains("scene: More App Screen", play.News());
			Play again = play.Restart(SystemLanguage.English, "Setting Screen");
			again.Click(46, 52);
			Assert.Contains("scene: MainScreen", again.News());
		}
	}

	[Fact]
	public void MoreAppsOpenTheirStorePagesAndCloseBackToSettings()
	{
		using (Play play = new Play(SystemLanguage.English, "More App Screen"))
		{
			play.News();
			// Buttons 1 to 4 each open a different store page, and button 0 returns to settings.
			for (int i = 1; i <= 4; i++)
				play.Click("Button", i);
			List<string> news = play.News();
			Assert.Equal(4, news.Distinct().Count());
			Assert.All(news, url => Assert.StartsWith(StorePage, url));
			play.Click("Button", 0);
			Assert.Equal(new[] { "scene: Setting Screen" }, play.News());
		}
	}
}
