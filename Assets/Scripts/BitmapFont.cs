/*
 * Parses an XML font description into per-character glyphs (texture rectangle, advance, kerning
 * against the preceding character) and lays out strings as lists of positioned sprites. The
 * constructor runs LoadXML once, which fills the glyph map and lineHeight. GetSprites then reads
 * both, so layout depends on a completed load. Glyph rectangles are shifted by the constructor's
 * offsets when they are loaded.
 */
using System.Collections.Generic;
using System.Xml;
using System.Globalization;

public class BitmapFont
{
	//	The size of a line. This is the distance between
	//	two lines of text
	float lineHeight = 0;
	//	The map from character to glyph
	Dictionary<uint, Glyph> glyphs = new Dictionary<uint, Glyph>();
	
	/// <summary>
	/// One laid-out character: its pen position from GetSprites, the glyph's texture rectangle and
	/// the character itself.
	/// </summary>
	public class Sprite
	{
		public float x, y;
		public UnityEngine.Rect texCoords;
		public char c;
		
		public Sprite(float x, float y, UnityEngine.Rect texCoords, char c)
		{
			this.x = x;
			this.y = y;
			this.texCoords = texCoords;
			this.c = c;
		}
	}
	
	class Glyph
	{
		public UnityEngine.Rect		texCoords;
		public float		advance;
		/// <summary>
		/// Adjustments for this glyph keyed by the character to its left, filled from the kernpairs
		/// section.
		/// </summary>
		public Dictionary<uint, int>		kerning;
		
		public Glyph(float x, float y, float w, float h, float advance = 0)
		{
			texCoords = new UnityEngine.Rect(x, y, w, h);
			kerning = new Dictionary<uint, int>();
			this.advance = advance;
		}
		
		/// <summary>
		/// Returns the stored adjustment for leftChar, or 0 when no pair was loaded; this includes
		/// the '\0' that GetSprites passes for the first character.
		/// </summary>
		public int GetKerning(uint leftChar)
		{
			if (kerning.ContainsKey(leftChar))
				return kerning[leftChar];
			return 0;
		}
	}
	
	public BitmapFont(string input, float offsetX, float offsetY)
	{
		LoadXML(input, offsetX, offsetY);
	}
	
	/// <summary>
	/// Walks the text once, placing each character at the current pen position and then moving the
	/// pen right; y grows by lineHeight on each newline. For example, with x=10, advance 20 and no
	/// kerning, three characters land at 10, 30 and 50.
	/// </summary>
	public List<Sprite> GetSprites(string text, float x, float y)
	{
		List<Sprite>	ret = new List<Sprite>();
		
		char prev = '\0';
		
		float lineX = x;
		
		foreach (char c in text)
		{
			if (c == '\n')
			{
				// A newline returns the pen to the starting x and emits no sprite; prev is left
				// unchanged, so kerning on the next line still sees the last character before the
				// break.
				x = lineX;
				y += lineHeight;
				continue;
			}
			
			// A character the font has no glyph for gets a blank glyph: empty texture
			// coordinates and no advance.
			Glyph	g = glyphs.ContainsKey(c) ? glyphs[c] : new Glyph(0, 0, 0, 0);
			
			UnityEngine.Rect rc = GetTexCoords(c);
			ret.Add(new Sprite(x, y, rc, c));
			
			int kern = g.GetKerning(prev);
			// The pen moves by this glyph's advance plus its kerning against the previous
			// character, so the adjustment shifts where the next character lands.
			x += g.advance + kern;
			
			prev = c;
		}
		
		return ret;
	}
	
	/// <summary>
	/// A character with no glyph maps to an empty Rect of all zeros.
	/// </summary>
	UnityEngine.Rect GetTexCoords(char c)
	{
		Glyph g;
		glyphs.TryGetValue(c, out g);
		if (g == null)
			return new UnityEngine.Rect();
		
		return g.texCoords;
	}
	
	/// <summary>
	/// Reads the children of the font element. Each node under glyphs gives a hex code, an origin
	/// "x,y", a size "wxh" and an advance. Each node under kernpairs adds an adjustment to the
	/// right-hand glyph. Example: code "41", origin "12,34", size "8x16", aw "9" with offsets
	/// (100,0) stores key 65 with Rect(112,34,8,16) and advance 9. Returns true whenever it
	/// finishes without throwing.
	/// </summary>
	bool LoadXML(string input, float offsetX, float offsetY)
	{
		XmlDocument doc = new XmlDocument();
		// A null resolver stops the parser from fetching external DTDs or entities.
		doc.XmlResolver = null;
		
		// Drops anything before the first '<'; if there is no '<', IndexOf returns -1 and
		// Substring throws.
		input = input.Substring(input.IndexOf("<"));
		
		doc.LoadXml(input);
		
		foreach (XmlNode n in doc.ChildNodes)
		{
			if (n.Name == "font")
			{
				foreach (XmlNode nn in n.ChildNodes)
				{
					if (nn.Name == "glyphs")
					{
						foreach (XmlNode nnn in nn.ChildNodes)
						{
							uint c = uint.Parse(GetXMLAttribute(nnn, "code"), NumberStyles.HexNumber);
							string[] origins = GetXMLAttribute(nnn, "origin").Split(new char[]{','});
							string[] sizes = GetXMLAttribute(nnn, "size").Split(new char[]{'x'});
							float x = System.Convert.ToSingle(origins[0]);
							float y = System.Convert.ToSingle(origins[1]);
							float w = System.Convert.ToSingle(sizes[0]);
							float h = System.Convert.ToSingle(sizes[1]);
							
							float advance = System.Convert.ToSingle(GetXMLAttribute(nnn, "aw"));
							
							// lineHeight ends up as the tallest glyph height in the font.
							lineHeight = UnityEngine.Mathf.Max(lineHeight, h);
							
							// A later glyph with the same code replaces the earlier one.
							glyphs[c] = new Glyph(x + offsetX, y + offsetY, w, h, advance);
						}
					}
					else if (nn.Name == "kernpairs")
					{
						foreach (XmlNode nnn in nn.ChildNodes)
						{
							// Only the first character of each attribute is used. The pair is
							// stored on the right-hand glyph, so that glyph must already have been
							// loaded from a glyphs section earlier in the document.
							char c1 = GetXMLAttribute(nnn, "left")[0];
							char c2 = GetXMLAttribute(nnn, "right")[0];
							
							int adjust = System.Convert.ToInt32(GetXMLAttribute(nnn, "adjust"));
							
							glyphs[c2].kerning[c1] = adjust;
						}
					}
				}
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Returns the attribute's value, or an empty string when the node has no attribute of that
	/// name.
	/// </summary>
	static string GetXMLAttribute(XmlNode n, string strAttr)
	{
		XmlAttribute xa = (n.Attributes.GetNamedItem(strAttr) as XmlAttribute);
		
		if (xa != null)
		{
			return xa.Value;
		}
		
		return string.Empty;
	}
}
