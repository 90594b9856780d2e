/*
 * Wraps a list of earned glyphs so that adds and removals raise events for observers. Add and
 * Remove hide the List members with new, so calls made through a List<EarnedGlyph> reference go to
 * the base methods and raise no events.
 */
using System.Collections.Generic;

namespace Wormhole.Engine.Glyphs
{
    public class EarnedGlyphs : List<EarnedGlyph>
    {
        public delegate void ItemAddedDelegate(EarnedGlyph glyph);
        public delegate void ItemRemovedDelegate(EarnedGlyph glyph);

        public event ItemAddedDelegate ItemAdded;
        public event ItemRemovedDelegate ItemRemoved;

        public new void Add(EarnedGlyph glyph)
        {
            base.Add(glyph);
            OnItemAdded(glyph);
        }

        public new bool Remove(EarnedGlyph glyph)
        {
	        bool Remove = base.Remove(glyph);
            // ItemRemoved fires even when the glyph was absent and nothing was removed; only the
            // returned flag tells which.
            OnItemRemoved(glyph);
            return Remove;
        }

        protected void OnItemAdded(EarnedGlyph glyph)
        {
            if (ItemAdded != null)
                ItemAdded(glyph);
        }

        protected void OnItemRemoved(EarnedGlyph glyph)
        {
            if (ItemRemoved != null)
                ItemRemoved(glyph);
        }
    }
}
