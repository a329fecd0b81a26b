/*
 * Checks scene components by building GameObjects by hand inside a Play session and stepping
 * frames with Engine.Frame, not by loading a scene that holds them. The font case lays out text
 * from the inline glyph table, with no session at all. The other cases attach components, set
 * their public fields, run a frame, and then read back the sprite, the collider size, the animator
 * flag or the logged news.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>The bitmap font and the components of scenes that are not in the code.</summary>
public class ComponentTests
{
	/// <summary>
	/// Two glyphs with their own origins and advances, plus one kerning pair, so one layout can
	/// show advance, kerning, texture offset and a character the table lacks.
	/// </summary>
	const string Font = "\uFEFF<font><glyphs>"
		+ "<glyph code=\"41\" origin=\"0,0\" size=\"10x12\" aw=\"11\"/>"
		+ "<glyph code=\"56\" origin=\"10,0\" size=\"9x20\" aw=\"10\"/>"
		+ "</glyphs><kernpairs><kernpair left=\"A\" right=\"V\" adjust=\"-2\"/></kernpairs></font>";

	[Fact]
	public void BitmapFontLaysOutGlyphsWithAdvanceKerningAndNewLines()
	{
		// Trace from origin 5,7: A sits at x 5 and advances 11; the A–V pair adjusts by -2, so V
		// lands at 16. The newline drops to y 27 and resets x to 5. B has no glyph, so it gets a
		// zero rectangle and no advance, and the second A shares its x of 16. Texture coordinates
		// are each glyph origin shifted by 100,200.
		List<BitmapFont.Sprite> sprites = new BitmapFont(Font, 100, 200).GetSprites("AV\nABA", 5, 7);
		Assert.Equal(new[] { "A 5,7 100,200 10x12", "V 16,7 110,200 9x20", "A 5,27 100,200 10x12", "B 16,27 0,0 0x0", "A 16,27 100,200 10x12" }, sprites.ConvertAll(s =>
			s.c + " " + s.x + "," + s.y + " " + s.texCoords.x + "," + s.texCoords.y + " " + s.texCoords.width + "x" + s.texCoords.height));
	}

	static T Add<T>(GameObject go) where T : Component
	{
		return go.AddComponent<T>();
	}

	[Fact]
	public void SpriteByNameFollowsDataAndTheColliderIsResetUntilTheManagerChanges()
	{
		using (new Play(SystemLanguage.English, "Demo"))
		{
			NewObjectScriptObjectSmall manager = Add<NewObjectScriptObjectSmall>(new GameObject("DemoManager"));
			GameObject small = new GameObject("small"), letter = new GameObject("letter");
			SpriteRenderer smallSprite = Add<SpriteRenderer>(small), letterSprite = Add<SpriteRenderer>(letter);
			BoxCollider2D collider = Add<BoxCollider2D>(letter);
			collider.size = new Vector2(3, 2);
			Add<objectVarSmall>(small).data = "appleb";
			objectVarSmalObject named = Add<objectVarSmalObject>(letter);
			named.data = "Catb";
			// On the first frame both sprites take the name in data, lowercased for the named
			// object ("Catb" becomes "catb"). While the manager's isChange is false, the collider
			// is forced back to an area of 1.
			Engine.Frame();
			Assert.Equal("appleb", smallSprite.sprite.name);
			Assert.Equal("catb", letterSprite.sprite.name);
			Assert.Equal(1f, collider.size.x * collider.size.y);
			// Once isChange is set, the 3x2 collider keeps its area of 6, and a name with no
			// matching picture leaves the sprite null.
			manager.isChange = true;
			collider.size = new Vector2(3, 2);
			named.data = "no such picture";
			Engine.Frame();
			Assert.Null(letterSprite.sprite);
			Assert.Equal(6f, collider.size.x * collider.size.y);
		}
	}

	[Theory]
	[InlineData(typeof(backgroundStop))]
	[InlineData(typeof(ForegroundStop))]
	public void AnimatorIsFrozenWhileStopIsSet(Type type)
	{
		using (new Play(SystemLanguage.English, "Demo"))
		{
			GameObject go = new GameObject("layer");
			Animator animator = Add<Animator>(go);
			// Added by Type, and its fields are set by reflection, so the same body serves both
			// stopper types.
			Component stopper = go.AddComponent(type);
			type.GetField("animator").SetValue(stopper, animator);
			type.GetField("stop").SetValue(stopper, true);
			Engine.Frame();
			Assert.False(animator.enabled);
			type.GetField("stop").SetValue(stopper, false);
			Engine.Frame();
			Assert.True(animator.enabled);
		}
	}

	[Fact]
	public void AnalyticsSampleOpensASessionLogsEvery300FramesAndClosesOnDestroy()
	{
		using (Play play = new Play(SystemLanguage.English, "Demo"))
		{
			// Reading news here discards what came before, so the next check sees only the session
			// events.
			play.News();
			Add<main>(new GameObject("main"));
			// Twenty seconds of play produce exactly one start and two update events.
			play.Wait(20);
			Assert.Equal(new[] { "flurry: start session", "flurry: event test update", "flurry: event test update" }, play.News());
			// Loading another scene destroys the object, and the session end is logged before the
			// scene change.
			Engine.LoadScene("Other");
			Assert.Equal(new[] { "flurry: end session", "scene: Other (no script of this code in it)" }, play.News());
		}
	}
}
