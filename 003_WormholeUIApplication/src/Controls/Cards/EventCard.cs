/*
 * Shows a smaller card that removes itself once it has been on screen for a while. The card-taking
 * constructor starts a WinForms timer of REMOVE_TIME milliseconds. Its first tick stops the timer
 * and raises RemoveCard with this card, so the event fires once per card. Cards made with the
 * parameterless constructor never start the timer.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace Wormhole.UI.Application.Controls.Cards
{
    public class EventCard : Card
    {
        /// <summary>
        /// Milliseconds before the card asks to be removed, so 7 seconds.
        /// </summary>
        private const Int32 REMOVE_TIME = 7000;

        public delegate void RemoveCardDelegate(EventCard eventCard);
        private RemoveCardDelegate _removeCard;
        public event RemoveCardDelegate RemoveCard { add { _removeCard += value; } remove { _removeCard -= value; } }

        private System.Windows.Forms.Timer removeTimer;

        public EventCard()
        {

        }
        public EventCard(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
            : base(card)
        {
            removeTimer = new System.Windows.Forms.Timer();
            removeTimer.Interval = REMOVE_TIME;
            removeTimer.Tick +=new EventHandler(removeTimer_Tick);
            removeTimer.Start();
        }

        protected override void SetSize()
        {
            cardImage.Width = 91.70d;
            cardImage.Height = 84.70d;
            cardImage.Stretch = Stretch.Fill;

            outsideBorder.Width = cardImage.Width + 10;
            outsideBorder.Height = cardImage.Height + 10;
            this.Width = outsideBorder.Width;
            this.Height = outsideBorder.Height;
        }

        private void removeTimer_Tick(object sender, EventArgs e)
        {
            removeTimer.Stop();

            OnRemoveCard(this);
        }
        private void OnRemoveCard(EventCard eventCard)
        {
            // With no subscribers the tick does nothing beyond stopping the timer.
            if (_removeCard != null)
                _removeCard(eventCard);

        }

    }
}
