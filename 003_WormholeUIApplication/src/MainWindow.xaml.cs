using System;
using System.Linq;
using System.Windows;
using Wormhole.Engine;
using Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Character;
using EngineCard = Wormhole.Engine.CardLibrary.BaseCardTypes.Card;

namespace Wormhole.UI.Application
{
    /// <summary>
    /// Creates a game of the SG1 cards, shows it in the controls and starts it.
    /// </summary>
    public partial class MainWindow : Window
    {
        private Game game = new Game();

        public MainWindow()
        {
            InitializeComponent();
            // Made after this window, which thereby stays the application's main window.
            CardDetails cardDetails = new CardDetails();

            // Each player's deck holds one of each SG1 card.
            Type[] cardTypes = typeof(SG1C65).Assembly.GetTypes()
                .Where(type => !type.IsAbstract && typeof(EngineCard).IsAssignableFrom(type)).ToArray();
            foreach (Engine.Player.Player player in new[] { game.Player1, game.Player2 })
                foreach (Type cardType in cardTypes)
                    player.Deck.Add((EngineCard)Activator.CreateInstance(cardType, player));

            scoreKeeper.player1.Player = game.Player1;
            scoreKeeper.player2.Player = game.Player2;
            scoreKeeper.player2.PlayerNumber = 2;
            missionPower.Game = game;
            missionTotal.Game = game;
            userInput.Player = game.Player1;
            foreach (Controls.Layout.Cards cards in new Controls.Layout.Cards[] { handCards, missionCards, eventCards, failedMissions })
            {
                cards.DetailsDialog = cardDetails;
                cards.Player = game.Player1;
            }

            game.Start();
        }
    }
}
