/*
 * Text block that shows an earned glyph by its Glyph enum name and exposes the engine object it
 * shows.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Wormhole.Engine.Glyphs;

namespace Wormhole.UI.Application.Controls.Glyphs
{
    /// <summary>
    /// A glyph that a character earned, shown by its name.
    /// </summary>
    public class Glyph : TextBlock
    {
        private EarnedGlyph _engineGlyph;

        public EarnedGlyph EngineGlyph
        {
            get { return _engineGlyph; }
        }

        public Glyph(EarnedGlyph engineGlyph)
        {
            _engineGlyph = engineGlyph;
            Text = engineGlyph.Glyph.ToString();
            // The tooltip repeats the name at a readable size, since the text itself is 8 points.
            ToolTip = Text;
            FontSize = 8;
            TextAlignment = TextAlignment.Center;
            Background = Brushes.Gold;
        }
    }
}
