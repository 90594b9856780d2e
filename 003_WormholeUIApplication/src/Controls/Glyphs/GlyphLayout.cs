using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.Glyphs;

namespace Wormhole.UI.Application.Controls.Glyphs
{
    /// <summary>
    /// Stacks a character's earned glyphs from the top along the right edge. When their combined
    /// height exceeds the grid's height, they overlap so that all of them fit.
    /// </summary>
    public class GlyphLayout : Grid
    {
        #region Member Variables

        /// <summary>
        /// With a value of zero, the desired height is just the sum of the glyph heights, so
        /// overlapping starts as soon as that sum exceeds ActualHeight.
        /// </summary>
        public const Int32 MAX_SPACE = 0;

        /// <summary>
        /// Title card this layout
        /// </summary>
        private Character _teamCard = null;

        /// <summary>
        /// List of layout glyph
        /// </summary>
        protected List<Glyph> glyphs = new List<Glyph>();

        #endregion

        #region Properties

        /// <summary>
        /// Title card the layout is based upon
        /// </summary>
        public Character TeamCard
        {
            get
            {
                return _teamCard;
            }
            set
            {
                if (_teamCard != value)
                {
                    // Stops following the previous card and drops its glyphs.
                    if (_teamCard != null)
                    {
                        _teamCard.EarnedGlyphs.ItemAdded -= new EarnedGlyphs.ItemAddedDelegate(EarnedGlyphs_ItemAdded);
                        _teamCard.EarnedGlyphs.ItemRemoved -= new EarnedGlyphs.ItemRemovedDelegate(EarnedGlyphs_ItemRemoved);
                        foreach (Glyph glyph in glyphs)
                            this.Children.Remove(glyph);
                        glyphs.Clear();
                    }
                    _teamCard = value;
                    // Subscribes to the new card's glyph events. The value must not be null,
                    // because SetEngineEvents dereferences it.
                    this.SetEngineEvents();
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets all engine event handlers
        /// </summary>
        protected void SetEngineEvents()
        {
            TeamCard.EarnedGlyphs.ItemAdded += new EarnedGlyphs.ItemAddedDelegate(EarnedGlyphs_ItemAdded);
            TeamCard.EarnedGlyphs.ItemRemoved += new EarnedGlyphs.ItemRemovedDelegate(EarnedGlyphs_ItemRemoved);
        }
        /// <summary>
        /// Creates a new glyph and adds it to the layout
        /// </summary>
        /// <param name="engineGlyph"></param>
        protected void AddGlyph(EarnedGlyph engineGlyph)
        {
            // Create glyph
            Glyph glyph = new Glyph(engineGlyph);
            // Positions below step by this Height of 14, and the overlap calculation sums it too.
            glyph.Width = 27;
            glyph.Height = 14;

            // Add to grid
            this.Children.Add(glyph);

            // Add to internal list
            this.glyphs.Add(glyph);

            // Layout the cards
            this.Layout();
        }
        /// <summary>
        /// Removes the glyph from the layout
        /// </summary>
        /// <param name="engineGlyph"></param>
        protected void RemoveGlyph(EarnedGlyph engineGlyph)
        {
            Glyph glyph = null;

            // Single throws if no glyph or more than one glyph matches. Either case is reported
            // through Trace.Fail and leaves the children and the list unchanged.
            try
            {
                // Get the glyph
                glyph = glyphs.Single(g => g.EngineGlyph.Equals(engineGlyph));

                // remove from grid
                this.Children.Remove(glyph);

                // Remove from internal list
                this.glyphs.Remove(glyph);

                // Layout then ecards
                this.Layout();
            }
            catch (Exception exception)
            {
                Trace.Fail("Card could not be removed", exception.Message);
            }
        }
        /// <summary>
        /// Lays out the glyphs and compress them if necessary
        /// </summary>
        protected virtual void Layout()
        {
            // With no glyphs, nothing is repositioned.
            if (glyphs.Count > 0)
            {
                double totalHeight = GetTotalGlyphHeight();
                double maxHeight = totalHeight;

                // Calculate how much space is needed if each card were side by side
                maxHeight += (glyphs.Count * MAX_SPACE);

                // Example: 5 glyphs of 14 give 70 against a height of 50, so the difference is 20
                // and the spacing is -20/4 = -5. Each glyph then starts 9 below the previous one,
                // and the last ends at 4*9+14 = 50.
                double spacing = 0;

                // Use the amount by which the desired layout height is greater than the
                // actual available height to overlay the cards
                if (maxHeight > this.ActualHeight)
                {
                    // Calculate the height of the window area
                    double difference = totalHeight - this.ActualHeight;

                    // Calculate the spacing needed per space
                    spacing = (difference / (glyphs.Count - 1)) * -1;

                    // Update maxHeight to the actual height
                    maxHeight = totalHeight + (difference * -1);
                }

                // Layout the cards within the grid
                double height = 0;
                foreach (Glyph glyph in glyphs)
                {
                    glyph.Margin = new Thickness(0, height, 0, 0);
                    glyph.HorizontalAlignment = HorizontalAlignment.Right;
                    glyph.VerticalAlignment = VerticalAlignment.Top;

                    // A negative spacing pulls the next glyph up over the current one.
                    height += glyph.Height + spacing;
                }
            }
        }
        /// <summary>
        /// Get the height of all cards in this grid
        /// </summary>
        /// <returns></returns>
        protected double GetTotalGlyphHeight()
        {
            double height = 0;
            foreach (Glyph glyph in glyphs)
            {
                height += glyph.Height;
            }

            return height;
        }

        #endregion

        #region Event Handlers

        private void EarnedGlyphs_ItemAdded(EarnedGlyph glyph)
        {
            AddGlyph(glyph);
        }
        private void EarnedGlyphs_ItemRemoved(EarnedGlyph glyph)
        {
            RemoveGlyph(glyph);
        }
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);

            // Overlap depends on ActualHeight, so every resize has to recompute the positions.
            this.Layout();
        }

        #endregion

    }
}
