using System;
using System.Windows;

using Wormhole.Engine.CardLibrary.BaseCardTypes;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.Decks;
using Wormhole.Engine.Mission;
using Wormhole.UI.Application.Controls.Cards;
using Card = Wormhole.Engine.CardLibrary.BaseCardTypes.Card;

namespace Wormhole.UI.Application.Controls.Mission
{
    /// <summary>
    /// Stacks failed mission cards. A card is added when the mission reports a failure and removed
    /// when the engine's failed-missions deck drops it.
    /// </summary>
    public class FailedMissions : Layout.Cards
    {
        /// <summary>
        /// Each card starts 20 below the previous one, so later cards overlap earlier ones and
        /// leave a 20-unit strip of each visible. For example, the third card starts at 40.
        /// </summary>
        public const Int32 SPACER = 20;

        #region Methods

        /// <summary>
        /// Hooks up player deck events
        /// </summary>
        protected override void SetPlayerEvents()
        {
            Player.Game.Mission.MissionFailed += new Engine.Mission.Mission.MissionFailedDelegate(Mission_MissionFailed);
            Player.Game.Mission.FailedMissions.CardRemoved += new Deck.CardRemovedDelegate(FailedMissions_CardRemoved);
        }
        protected override Controls.Cards.Card CreateCard(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
        {
            return new FailedMission(card);
        }
        /// <summary>
        /// Displays card details
        /// </summary>
        /// <param name="card"></param>
        protected override void OnCardClick(Controls.Cards.Card card)
        {
            DisplayCardDetails(card);
        }
        /// <summary>
        /// Card play is handled by the delete handler
        /// </summary>
        /// <param name="card"></param>
        protected override void OnCardDoubleClick(Controls.Cards.Card card)
        {

        }
        /// <summary>
        /// Lays out the cards and compresses them if necessary
        /// </summary>
        protected override void Layout()
        {
            // Unlike the glyph layout, the height available is not checked, so the stack grows by
            // SPACER per card without compressing.
            Int32 height = 0;

            if (cards.Count > 0)
            {
                foreach (Controls.Cards.Card card in cards)
                {
                    card.Margin = new Thickness(0, height, 0, 0);
                    card.HorizontalAlignment = HorizontalAlignment.Left;
                    card.VerticalAlignment = VerticalAlignment.Top;

                    height += SPACER;
                }
            }

        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// If failed, add the card to the cards
        /// </summary>
        /// <param name="mission"></param>
        private void Mission_MissionFailed(Engine.CardLibrary.CardTypes.Mission mission)
        {
            // The failed mission itself becomes the card, so the later removal from the deck can
            // find it by the same engine card.
            AddCard(mission);
        }
        private void FailedMissions_CardRemoved(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
        {
            RemoveCard(card);
        }
        #endregion
    }
}
