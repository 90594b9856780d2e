namespace Wormhole.Engine.Glyphs
{
    /// <summary>
    /// A mission's glyph, earned by a character that succeeded in it.
    /// </summary>
    public class EarnedGlyph
    {
        public Wormhole.Engine.CardLibrary.CardProperties.Glyph Glyph { get; set; }

        public EarnedGlyph(Wormhole.Engine.CardLibrary.CardProperties.Glyph glyph)
        {
            Glyph = glyph;
        }
    }
}
