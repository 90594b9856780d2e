/*
 * Checks a player's deck and score on their own: filling the hand from a deck that runs short,
 * shuffling, moving team characters out of the deck, and the score's change event. Each deck test
 * builds a new Game and works on Player1.
 */
using System.Collections.Generic;
using System.Linq;
using Wormhole.Engine.CardLibrary.BaseCardTypes;
using Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Character;
using Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Mission;
using Wormhole.Engine.Player;
using Xunit;

namespace Wormhole.Engine.Tests
{
    public class DeckTests
    {
        [Fact]
        public void TakingFromAnEmptyDeckLeavesTheHandAsItIs()
        {
            var player = new Game().Player1;
            // One card is fewer than a full hand, so FillHand is expected to take it and stop with
            // the deck empty.
            player.Deck.Add(new SG1C65(player));

            player.FillHand();

            Assert.Single(player.CardsInHand);
            Assert.Empty(player.Deck);
        }

        [Fact]
        public void ShuffleKeepsTheSameCards()
        {
            var player = new Game().Player1;
            foreach (Card card in TestGame.Cards(player))
                player.Deck.Add(card);
            var before = player.Deck.ToList();

            player.Deck.Shuffle();

            // Both sides are ordered by title, so the shuffled order drops out and only the cards
            // themselves are compared.
            Assert.Equal(before.OrderBy(card => card.Title), player.Deck.OrderBy(card => card.Title));
        }

        [Fact]
        public void SupportCharactersStayOutOfTheTeam()
        {
            var player = new Game().Player1;
            foreach (Card card in TestGame.Cards(player, typeof(SG1C65), typeof(SG1C66), typeof(SG1C105), typeof(SG1S160)))
                player.Deck.Add(card);
            List<Card> removed = null;
            // Keeping the list the event hands over lets the test check that it holds the very
            // card that joined the team.
            player.Deck.TeamCardsRemoved += cards => removed = cards;

            player.Deck.RemoveTeamCards();

            Assert.IsType<SG1C105>(player.Team.Single());
            Assert.Same(player.Team.Single(), removed.Single());
            Assert.Equal(3, player.Deck.Count);
        }

        [Fact]
        public void EveryScoreChangeIsAnnounced()
        {
            var score = new Score();
            int changes = 0;
            score.ScoreChanged += () => changes++;

            score.GlyphScore += 1;
            score.ExperienceScore += 2;
            score.VillianScore -= 1;
            // Four assignments should raise four notifications. GlyphTotal is never set here, so
            // its expected 7 comes from the values assigned above.
            score.VictoryTotal = 9;

            Assert.Equal(4, changes);
            Assert.Equal(7, score.GlyphTotal);
        }
    }
}
