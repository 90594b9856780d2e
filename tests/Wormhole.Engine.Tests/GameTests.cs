/*
 * Drives a whole turn through Player1's requests: the start, keeping or redrawing the hand, the
 * opening of the turn with power and the top mission, resolving the mission on Pass, and the
 * debrief that follows. TestGame records every request, and Answer calls the callback of the
 * latest one, so each Answer moves the game one step and LastRequest shows where it now waits. The
 * MissionCard alias keeps the card type apart from the Wormhole.Engine.Mission namespace.
 */
using MissionCard = Wormhole.Engine.CardLibrary.CardTypes.Mission;
using System.Collections.Generic;
using System.Linq;
using Wormhole.Engine.CardLibrary;
using Wormhole.Engine.CardLibrary.BaseCardTypes;
using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Character;
using Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Event;
using Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Mission;
using Wormhole.Engine.Input;
using Wormhole.Engine.Mission;
using Xunit;

namespace Wormhole.Engine.Tests
{
    public class GameTests
    {
        // Science mission of difficulty 5, glyph Dakara, experience 4.
        private static readonly System.Type[] ScienceMissionDeck =
        {
            typeof(SG1S171), typeof(SG1C88), typeof(SG1C95), typeof(SG1C105), typeof(SG1S93), typeof(SG1C65), typeof(SG1C116)
        };

        [Fact]
        public void StartSetsMissionsAndTeamApartDrawsTheHandAndAsksToKeepIt()
        {
            var test = new TestGame();
            var player = test.Game.Player1;

            test.Game.Start();

            // With one of each SG1 card, the 34 cards split as 12 missions, 4 team characters, 8
            // in hand and 10 left in the deck.
            Assert.Equal(34, player.AllCards.Count);
            Assert.Equal(12, player.Missions.Count);
            Assert.All(player.Missions, card => Assert.IsAssignableFrom<MissionCard>(card));
            Assert.Equal(new[] { "Cameron Mitchell", "Harold Maybourne", "Jack O'Neill", "Teal'c" },
                player.Team.Select(card => card.Title).OrderBy(title => title));
            Assert.Equal(8, player.CardsInHand.Count);
            Assert.Equal(10, player.Deck.Count);
            // The starting team's summed Cost is expected to seed the victory total.
            Assert.Equal(player.Team.Cast<Character>().Sum(card => card.Cost), player.Score.VictoryTotal);
            Assert.Equal(8, test.Game.Player2.CardsInHand.Count);
            Assert.Equal(ResponseType.YesNo, test.LastRequest.ResponseType);
            // Power stays 0 while the YesNo question about keeping the hand is open.
            Assert.Equal(0, player.Power);
        }

        [Fact]
        public void RedrawPutsTheHandBackAndDrawsEightBeforeTheTurnStarts()
        {
            var test = new TestGame();
            var player = test.Game.Player1;
            test.Game.Start();
            var removed = new List<Card>();
            player.CardsInHand.CardRemoved += removed.Add;

            // No means redraw: all 8 cards leave the hand and 8 are drawn again.
            test.Answer(ResponseType.No);

            Assert.Equal(8, removed.Count);
            Assert.Equal(8, player.CardsInHand.Count);
            Assert.Equal(10, player.Deck.Count);
            // The 18 distinct cards across deck and hand show that the redraw lost or doubled
            // nothing, and power 3 shows that the turn then began.
            Assert.Equal(18, player.Deck.Concat(player.CardsInHand).Distinct().Count());
            Assert.Equal(3, player.Power);
        }

        [Fact]
        public void TurnGivesPowerPlaysTheTopMissionAndAsksForPass()
        {
            var test = new TestGame();
            var player = test.Game.Player1;
            test.Game.Start();
            var hand = player.CardsInHand.ToList();
            var top = (MissionCard)player.Missions[0];
            MissionCard played = null;
            test.Game.MissionPlayed += mission => played = mission;

            // Yes keeps the hand, so the turn starts at once: both players get 3 power, and
            // Player1's top mission is played and taken off the pile.
            test.Answer(ResponseType.Yes);

            Assert.Equal(hand, player.CardsInHand);
            Assert.Equal(3, player.Power);
            Assert.Equal(3, test.Game.Player2.Power);
            Assert.Same(top, played);
            Assert.Same(top, test.Game.Mission.CurrentMission);
            Assert.DoesNotContain(top, player.Missions);
            Assert.Equal(ResponseType.Pass, test.LastRequest.ResponseType);
            // While the game waits for Pass, hand cards may be played and team characters
            // assigned.
            Assert.All(player.CardsInHand, card => Assert.Equal(InputStatus.AllowPlay, card.InputStatus));
            Assert.All(player.Team, card => Assert.Equal(InputStatus.AllowAssign, card.InputStatus));
        }

        [Fact]
        public void MissionSucceedsWhenTheTotalReachesTheDifficulty()
        {
            var test = new TestGame(ScienceMissionDeck).Started();
            var player = test.Game.Player1;
            var merrin = test.Card<SG1C65>(player.CardsInHand);
            var maybourne = test.Card<SG1S93>(player.Team);
            merrin.Play();
            merrin.Assign();
            maybourne.Assign();
            // The total matches the mission's difficulty of 5, so the Pass below should succeed.
            Assert.Equal(5, test.Game.Mission.Total);

            test.Answer(ResponseType.Pass);

            Assert.Equal(MissionStatus.Success, test.Game.Mission.Status);
            // Glyphs go only to assigned cards. SG1C95 sits in the team unassigned and earns none.
            Assert.Equal(Glyph.Dakara, merrin.EarnedGlyphs.Single().Glyph);
            Assert.Equal(Glyph.Dakara, maybourne.EarnedGlyphs.Single().Glyph);
            Assert.Empty(test.Card<SG1C95>(player.Team).EarnedGlyphs);
            Assert.Equal(4, player.Score.ExperienceScore);
            Assert.Equal(1, player.Score.GlyphScore);
            Assert.Empty(test.Game.Mission.FailedMissions);
            // Success clears the assignments and puts assigned characters back to Unassigned
            // before asking about another mission.
            Assert.Empty(test.Game.Mission.AssignedHeroCards);
            Assert.Equal(CardStatus.Unassigned, maybourne.Status);
            Assert.Equal("Would you like to play another mission?", test.LastRequest.Message);
        }

        [Fact]
        public void FailedMissionReturnsToTheBottomOfThePileAtTheDebrief()
        {
            var test = new TestGame(typeof(SG1S162), typeof(SG1S171), typeof(SG1C95)).Started();
            var player = test.Game.Player1;
            var mission = test.Game.Mission.CurrentMission;
            MissionCard failed = null;
            test.Game.Mission.MissionFailed += card => failed = card;
            // SG1C95 alone is expected to fall short of this mission, so Pass ends in failure.
            test.Card<SG1C95>(player.Team).Assign();

            test.Answer(ResponseType.Pass);

            Assert.Equal(MissionStatus.Failure, test.Game.Mission.Status);
            Assert.Same(mission, failed);
            Assert.Same(mission, test.Game.Mission.FailedMissions.Single());
            Assert.Equal(0, player.Score.ExperienceScore);
            Assert.Empty(test.Card<SG1C95>(player.Team).EarnedGlyphs);

            // Declining another mission leads to the debrief. Of two missions one was played,
            // leaving one, and the failed one goes back under it, so the pile holds 2 with the
            // failed one at index 1.
            test.Answer(ResponseType.No);

            Assert.Empty(test.Game.Mission.FailedMissions);
            Assert.Equal(2, player.Missions.Count);
            Assert.Same(mission, player.Missions[1]);
            Assert.Equal("End of Turn", test.LastRequest.Message);
        }

        [Fact]
        public void ContinuingPlaysTheNextMissionAndNoEndsTheTurnWithoutFailures()
        {
            var test = new TestGame(typeof(SG1S162), typeof(SG1S171)).Started();
            var next = test.Game.Player1.Missions[0];
            // Setting the total directly skips assigning cards. A total of 5 is enough for both
            // missions here, as the glyph score of 2 at the end shows.
            test.Game.Mission.Total = 5;
            test.Answer(ResponseType.Pass);

            test.Answer(ResponseType.Yes);

            Assert.Same(next, test.Game.Mission.CurrentMission);
            Assert.Equal(MissionStatus.Active, test.Game.Mission.Status);
            Assert.Equal(ResponseType.Pass, test.LastRequest.ResponseType);

            test.Answer(ResponseType.Pass);
            // With no failed missions, No goes straight to the end of the turn.
            test.Answer(ResponseType.No);

            Assert.Equal(2, test.Game.Player1.Score.GlyphScore);
            Assert.Equal("End of Turn", test.LastRequest.Message);
        }
    }
}
