/*
 * Engine tests that build games through TestGame and check card behaviour end to end: playing from
 * the hand, when play is allowed, mission totals from assigned cards, card selection, and the
 * printed data of the SG1 cards.
 */
using MissionCard = Wormhole.Engine.CardLibrary.CardTypes.Mission;
using System.Collections.Generic;
using System.Linq;
using Wormhole.Engine.CardLibrary.BaseCardTypes;
using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Character;
using Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Event;
using Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Gear;
using Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Mission;
using Wormhole.Engine.CardLibrary.SG1.Cards.Villain.Obstacle;
using Wormhole.Engine.Input;
using Xunit;

namespace Wormhole.Engine.Tests
{
    public class CardTests
    {
        [Fact]
        public void PlayingFromTheHandPaysTheCostAndMovesTheCard()
        {
            var test = new TestGame(typeof(SG1S171), typeof(SG1C116), typeof(SG1C65), typeof(SG1C142)).Started();
            var player = test.Game.Player1;
            var ev = test.Card<SG1C116>(player.CardsInHand);
            var merrin = test.Card<SG1C65>(player.CardsInHand);
            var gear = test.Card<SG1C142>(player.CardsInHand);
            var events = new List<Card>();
            var supports = new List<Card>();
            player.CardsInHand.EventPlayed += events.Add;
            player.CardsInHand.SupportPlayed += supports.Add;

            Assert.True(ev.CanPlay());
            ev.Play();
            Assert.True(merrin.CanPlay());
            merrin.Play();

            // Power ends at 0 after paying 1 for the event and 2 for Merrin, the costs checked in
            // the last test.
            Assert.Equal(0, player.Power);
            Assert.Equal(new Card[] { gear }, player.CardsInHand);
            Assert.Equal(new Card[] { ev }, events);
            Assert.Equal(new Card[] { merrin }, supports);
            // Merrin, played as a Character, raised SupportPlayed and now waits among the
            // unassigned support.
            Assert.Equal(new Card[] { merrin }, player.UnassignedSupport);
            Assert.False(gear.CanPlay());
        }

        [Fact]
        public void CardsMayBePlayedOnlyWhileTheHandAllowsIt()
        {
            var test = new TestGame(typeof(SG1S171), typeof(SG1C116));
            test.Game.Start();
            var ev = test.Card<SG1C116>(test.Game.Player1.CardsInHand);
            test.Game.Player1.Power = 3;
            // Power 3 covers the cost of 1, yet CanPlay is false: before the keep-hand answer the
            // card's input status is not AllowPlay.
            Assert.False(ev.CanPlay());

            test.Answer(ResponseType.Yes);
            // After the Yes answer CanPlay holds, which by CostCard.CanPlay needs AllowPlay status
            // and enough power.
            Assert.True(ev.CanPlay());

            // Passing leaves the card Unavailable, so CanPlay fails even though the power is still
            // enough.
            test.Answer(ResponseType.Pass);
            Assert.Equal(InputStatus.Unavailable, ev.InputStatus);
            Assert.False(ev.CanPlay());
            Assert.False(new SG1S171(test.Game.Player1).CanPlay());
        }

        [Fact]
        public void MissionTotalFollowsTheAssignedCardsInTheMissionSkill()
        {
            var test = new TestGame(typeof(SG1S171), typeof(SG1C95), typeof(SG1S93)).Started();
            var team = test.Game.Player1.Team;
            var oneill = test.Card<SG1C95>(team);
            var maybourne = test.Card<SG1S93>(team);
            Assert.True(oneill.CanAssign());

            oneill.Assign();
            maybourne.Assign();

            // SG1S171's mission skill is Science: the total of 3 drops to 1 when maybourne leaves,
            // so oneill adds 1 Science and maybourne adds 2.
            Assert.Equal(3, test.Game.Mission.Total);
            // An assigned card no longer has Unassigned status, so CanAssign turns false.
            Assert.False(oneill.CanAssign());
            // AssignedCards.Skills sums each skill over the assigned cards, here Culture to 2 and
            // Ingenuity to 5.
            Assert.Equal(2, test.Game.Mission.AssignedHeroCards.Skills.Culture);
            Assert.Equal(5, test.Game.Mission.AssignedHeroCards.Skills.Ingenuity);

            maybourne.Unassign();

            Assert.Equal(1, test.Game.Mission.Total);
            Assert.Equal(new Card[] { oneill }, test.Game.Mission.AssignedHeroCards);
        }

        [Fact]
        public void AMissionSkillThatNoAssignedCardCarriesGivesZero()
        {
            var test = new TestGame(typeof(SG1S174), typeof(SG1C95)).Started();
            var oneill = test.Card<SG1C95>(test.Game.Player1.Team);
            // The 4 set here shows that the assignment rewrites the total rather than keeping it.
            test.Game.Mission.Total = 4;

            oneill.Assign();

            Assert.Equal(0, test.Game.Mission.Total);
            // Diplomacy has no Skills property, so the indexer's default branch returns null, and
            // a null sum gives a total of 0.
            Assert.Null(test.Game.Mission.AssignedHeroCards.Skills[Skill.Diplomacy]);
        }

        [Fact]
        public void SelectingOneOfTheListedCardsRaisesCardSelected()
        {
            var test = new TestGame();
            var player = test.Game.Player1;
            test.Game.Start();
            var listed = player.AllCards.Take(2).ToList();
            Card selected = null;
            player.AllCards.CardSelected += card => selected = card;

            // Only the listed cards get AllowSelect; every other card of the player becomes
            // Unavailable.
            player.UserInput.SelectSingleCardInput(response => { }, "Choose a card", listed);

            Assert.Equal(ResponseType.SingleCardSelect, test.LastRequest.ResponseType);
            Assert.All(player.AllCards, card => Assert.Equal(
                listed.Contains(card) ? InputStatus.AllowSelect : InputStatus.Unavailable, card.InputStatus));

            // SelectCard asks every deck holding the card, AllCards among them, to raise
            // CardSelected.
            listed[1].SelectCard();

            Assert.Same(listed[1], selected);
        }

        [Fact]
        public void SG1CardsCarryTheirPrintedData()
        {
            var owner = new Game().Player1;
            var cards = TestGame.Cards(owner);

            // One of each SG1 card: 34 in all, 6 of them characters and 12 of them missions.
            Assert.Equal(34, cards.Count);
            Assert.All(cards, card => Assert.Same(owner, card.Owner));
            Assert.Equal(6, cards.OfType<Character>().Count());
            Assert.Equal(12, cards.OfType<MissionCard>().Count());

            var merrin = cards.OfType<SG1C65>().Single();
            Assert.Equal("Merrin", merrin.Title);
            Assert.Equal("Orbanian Urrone", merrin.Subtitle);
            Assert.Equal(2, merrin.Cost);
            Assert.Equal(3, merrin.Skills.Science);
            // Merrin has no Culture value at all, which Skills keeps as null rather than 0.
            Assert.Null(merrin.Skills.Culture);
            Assert.Equal(new[] { Trait.Human, Trait.Scientist }, merrin.Traits);
            Assert.Equal(Rarity.RareUnknown, merrin.CollectorInfo.Rarity);
            Assert.False(merrin.IsVillainCard);

            var mission = cards.OfType<SG1S171>().Single();
            Assert.Equal("Destroy Minor Goa'uld", mission.Title);
            Assert.Equal(Skill.Science, mission.Type);
            Assert.Equal(5, mission.Difficulty);
            Assert.Equal(Glyph.Dakara, mission.Glyph);
            Assert.Equal(4, mission.Experience);

            var ev = cards.OfType<SG1C116>().Single();
            Assert.Equal("Ill-Gotten Gains", ev.Title);
            // An event has no subtitle, so Subtitle reads null.
            Assert.Null(ev.Subtitle);
            Assert.Equal(1, ev.Cost);

            Assert.Equal(new[] { Trait.F_Male, Trait.Rebel, Trait.Jaffa }, cards.OfType<SG1C105>().Single().Traits);
            Assert.Equal(new[] { Trait.Device, Trait.Tauri }, cards.OfType<SG1C142>().Single().Traits);

            // SG1C216 is an Adversary or an Obstacle, the two kinds that IsVillainCard accepts.
            Assert.True(cards.OfType<SG1C216>().Single().IsVillainCard);
            Assert.Equal(Trait.Mission, cards.OfType<SG1S160>().Single().Traits.Single());
        }
    }
}
