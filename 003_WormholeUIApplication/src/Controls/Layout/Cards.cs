using System;
using Wormhole.UI.Application.Controls.Cards;

using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.BaseCardTypes;

using System.Windows;
using System.Windows.Controls;

using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Wormhole.UI.Application.Controls.Layout
{
    /// <summary>
    /// Row of card controls. Keeps cards and Children in the same order and lays them out again
    /// after every change.
    /// </summary>
    public abstract class Cards : Grid
    {
        #region Properties

        private Player _player;

        public Player Player
        {
            get { return _player; }
            // Every assignment calls SetPlayerEvents, including an assignment of null.
            set { _player = value; SetPlayerEvents(); }
        }

        /// <summary>
        /// Specifies the maximum horizontal space between cards in a row.
        /// </summary>
        public int MaxSpace
        {
            get { return maxSpace; }
            set { maxSpace = value; }
        }
        private int maxSpace;

        /// <summary>
        /// Gets or sets the details dialog to use for this card.
        /// </summary>
        public CardDetails DetailsDialog
        {
            get { return detailsDialog; }
            set { detailsDialog = value; }
        }
        private CardDetails detailsDialog;

        /// <summary>
        /// Gets or sets the alignment of the cards.
        /// </summary>
        public HorizontalAlignment CardAlignment
        {
            get { return _cardAlignment; }
            set
            {
                // Lays the cards out again only when the alignment actually changes.
                if (_cardAlignment != value)
                {
                    _cardAlignment = value;
                    Layout();
                }
            }
        }
        private HorizontalAlignment _cardAlignment = HorizontalAlignment.Center;
        #endregion

        #region Virtual Methods

        /// <summary>
        /// Called to set events for the player.
        /// </summary>
        protected abstract void SetPlayerEvents();

        /// <summary>
        /// Create the appropriate type of card and returns it.
        /// </summary>
        protected abstract Wormhole.UI.Application.Controls.Cards.Card CreateCard(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card);

        /// <summary>
        /// Performed when a card is single clicked.
        /// </summary>
        /// <param name="card">The card clicked.</param>
        protected abstract void OnCardClick(Wormhole.UI.Application.Controls.Cards.Card card);


        /// <summary>
        /// Performed when a card is double clicked.
        /// </summary>
        /// <param name="card">The card clicked.</param>
        protected abstract void OnCardDoubleClick(Wormhole.UI.Application.Controls.Cards.Card card);
        #endregion

        #region Protected Methods

        /// <summary>
        /// Holds all control cards for this collection.
        /// </summary>
        protected List<Wormhole.UI.Application.Controls.Cards.Card> cards =
            new List<Wormhole.UI.Application.Controls.Cards.Card>();

        /// <summary>
        /// Adds a card to the end of the collection.
        /// </summary>
        /// <param name="card"></param>
        protected void AddCard(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
        {
            Wormhole.UI.Application.Controls.Cards.Card cardControl = CreateCard(card);
            // Added to both Children and cards so the visual tree and the layout order match.
            // Layout then places the new card.
            this.Children.Add(cardControl);
            cards.Add(cardControl);

            cardControl.Click += new EventHandler(card_Click);
            cardControl.DoubleClick += new EventHandler(card_DoubleClick);

            Layout();
        }

        /// <summary>
        /// Adds a card to the beginning of the collection.
        /// </summary>
        /// <param name="card"></param>
        protected void AddCardAtEnd(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
        {
            Wormhole.UI.Application.Controls.Cards.Card cardControl = CreateCard(card);
            // Inserting at index 0 in both lists makes this the leftmost card.
            this.Children.Insert(0, cardControl);
            cards.Insert(0, cardControl);

            cardControl.Click += new EventHandler(card_Click);
            cardControl.DoubleClick += new EventHandler(card_DoubleClick);

            Layout();
        }

        /// <summary>
        /// Removes the specified card from the collection.
        /// </summary>
        /// <param name="card"></param>
        protected void RemoveCard(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
        {
            try
            {
                // Single throws when no card or more than one card matches. That happens before
                // anything is changed, so the row is left as it was.
                Wormhole.UI.Application.Controls.Cards.Card cardControl = cards.Single(c => c.EngineCard.Equals(card));
                // Removing a newly created delegate works because delegate equality compares the
                // target and the method.
                cardControl.Click -= new EventHandler(card_Click);
                cardControl.DoubleClick -= new EventHandler(card_DoubleClick);

                this.Children.Remove(cardControl);
                cards.Remove(cardControl);
                Layout();
            }
            catch (Exception e)
            {
                // Failures are reported through Trace instead of being rethrown.
                Trace.Fail("Card could not be removed", e.Message);
            }

        }

        /// <summary>
        /// Triggered when the cards collection changes size
        /// </summary>
        /// <param name="sizeInfo"></param>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            // Spacing depends on ActualWidth, so any resize runs Layout again.
            Layout();
        }

        /// <summary>
        /// Handles single click events for this collection.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void card_Click(object sender, EventArgs e)
        {
            Wormhole.UI.Application.Controls.Cards.Card card = sender as Wormhole.UI.Application.Controls.Cards.Card;
            OnCardClick(card);
        }

        /// <summary>
        /// Handles double click events for this collection.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void card_DoubleClick(object sender, EventArgs e)
        {
            Wormhole.UI.Application.Controls.Cards.Card card = sender as Wormhole.UI.Application.Controls.Cards.Card;
            OnCardDoubleClick(card);
        }

        /// <summary>
        /// Displays the card details dialog.
        /// </summary>
        /// <param name="card">The card to show details for.</param>
        protected void DisplayCardDetails(Wormhole.UI.Application.Controls.Cards.Card card)
        {
            if (DetailsDialog != null)
            {
                DetailsDialog.ShowDetails(card.EngineCard);
            }
        }

        #endregion

        #region Layout

        /// <summary>
        /// Collapses and expands the card layout.
        /// </summary>
        protected virtual void Layout()
        {
            // Lays out the cards horizontally, keeping them together

            if (cards.Count > 0)
            {
                double totalButtonWidth = GetTotalButtonWidth();
                // Example with three 101.7-wide cards and MaxSpace 10: the full width is 325.1. If
                // ActualWidth is 300, distOver is 5.1, so spacing becomes -2.55, the cards
                // overlap, and the row fills exactly 300.
                double totalWidth = totalButtonWidth + ((cards.Count - 1) * MaxSpace);
                double spacing = MaxSpace;

                // Squeeze 'em together when they do not fit
                if (totalWidth > ActualWidth)
                {
                    // When the cards fit but the gaps do not, distOver is negative and spacing
                    // shrinks below MaxSpace; with ActualWidth 315 it is 4.95. With one card the
                    // division gives infinity, but spacing is only added after a card, so it is
                    // never applied.
                    double distOver = totalButtonWidth - ActualWidth;
                    spacing = distOver / (cards.Count - 1) * -1;
                    totalWidth = totalButtonWidth + (distOver * -1);
                }

                // After squeezing, totalWidth equals ActualWidth, so left is 0 for every
                // alignment.
                double left = (ActualWidth - totalWidth) / 2;

                if (CardAlignment == HorizontalAlignment.Left)
                    left = 0;
                else if (CardAlignment == HorizontalAlignment.Right)
                    left = ActualWidth - totalWidth;

                foreach (Wormhole.UI.Application.Controls.Cards.Card button in cards)
                {
                    // All cards share one grid cell and are positioned by their left margin. Later
                    // children draw over earlier ones where they overlap.
                    button.Margin = new Thickness(left, 0, 0, 0);
                    button.HorizontalAlignment = HorizontalAlignment.Left;
                    button.VerticalAlignment = VerticalAlignment.Top;
                    // Depends on each card's explicit Width. An unset Width is NaN and would carry
                    // into every later position.
                    left += button.Width + spacing;
                }
            }
        }

        /// <summary>
        /// Helper function to return total width of buttons only in pixels.
        /// </summary>
        /// <returns></returns>
        protected double GetTotalButtonWidth()
        {
            double totalWidth = 0;
            foreach (Wormhole.UI.Application.Controls.Cards.Card card in cards)
            {
                totalWidth += card.Width;
            }
            return totalWidth;
        }

        #endregion
    }
}
