using System;
using System.Collections.Generic;
using System.Linq;
using Wormhole.Engine;
using Wormhole.Engine.CardLibrary.BaseCardTypes;
using Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Character;
using Wormhole.Engine.Input;
using Wormhole.Engine.Player;

namespace Wormhole.Engine.Tests
{
    /// <summary>
    /// A game whose players' decks hold SG1 cards, and Player1's requests as they come.
    /// </summary>
    internal class TestGame
    {
        public Game Game = new Game();
        public List<Request> Requests = new List<Request>();

        public Request LastRequest { get { return Requests.Last(); } }

        /// <summary>
        /// Each player's deck gets the given SG1 card types, or one of each SG1 card.
        /// </summary>
        public TestGame(params Type[] cardTypes)
        {
            foreach (Player.Player player in new[] { Game.Player1, Game.Player2 })
                foreach (Card card in Cards(player, cardTypes))
                    player.Deck.Add(card);
            Game.Player1.UserInput.GetInput += request => Requests.Add(request);
        }

        public static List<Card> Cards(Player.Player owner, params Type[] cardTypes)
        {
            if (cardTypes.Length == 0)
                cardTypes = typeof(SG1C65).Assembly.GetTypes()
                    .Where(type => !type.IsAbstract && typeof(Card).IsAssignableFrom(type)).ToArray();
            return cardTypes.Select(type => (Card)Activator.CreateInstance(type, owner)).ToList();
        }

        public void Answer(ResponseType responseType)
        {
            LastRequest.Callback(new Response { ResponseType = responseType });
        }

        /// <summary>
        /// Starts the game and keeps the hand, which leaves the turn waiting for Pass.
        /// </summary>
        public TestGame Started()
        {
            Game.Start();
            Answer(ResponseType.Yes);
            return this;
        }

        public T Card<T>(IEnumerable<Card> cards) where T : Card
        {
            return cards.OfType<T>().Single();
        }
    }
}
