/*
 * Xunit tests for Menagerie cards and Events. They cover cards played in reaction to gains (Black
 * Cat, Sheepdog), cards that move a gain to the hand (Sleigh), Village Green's choice between now
 * and next turn, and Events bought through Bought that set cards aside until the player's next
 * turn. Tests step through whole turns with PlayTurn. Turns alternate Alice, Bob, Alice, so
 * effects held over show up on the third call. Outcomes are read from card locations, player mats,
 * the log and the recorded choices.
 */
using System.Collections.Generic;
using System.Linq;
using DominionBase.Cards;
using DominionBase.Cards.Base;
using DominionBase.Cards.Menagerie;
using DominionBase.Cards.Universal;
using DominionBase.Enums;
using DominionBase.Piles;
using Xunit;

namespace DominionBase.Tests
{
    public class MenagerieTests
    {
        /// <summary>
        /// One kingdom mixes these cards with four Events, so their entities sit in the table
        /// alongside the supplies.
        /// </summary>
        private static TestGame NewGame() => new TestGame(typeof(Cellar), typeof(BlackCat), typeof(Sheepdog), typeof(Sleigh), typeof(VillageGreen),
            typeof(Delay), typeof(Enhance), typeof(Reap), typeof(SeizeTheDay));

        /// <summary>
        /// Events are looked up by type in the table's entities and cast, so Bought can be called
        /// without a buy phase.
        /// </summary>
        private static Event EventOf<T>(TestGame t) => (Event)t.Game.Table.TableEntities[typeof(T)];

        [Fact]
        public void BlackCatIsPlayedWhenAnotherPlayerGainsAVictoryCardAndCursesOffTurn()
        {
            var t = NewGame();
            // After Alice's turn it is Bob's, so Black Cat can be tested while it is not its
            // owner's turn.
            t.Game.PlayTurn();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(BlackCat));
            t.Asked.Clear();
            // A Copper is not a Victory card, so Alice is not asked.
            t.Bob.Gain(t.Game.Table.Copper, null);
            Assert.Empty(t.Asked);
            t.AnswerOption(0);

            t.Bob.Gain(t.Game.Table.Estate, null);

            Assert.Same(t.Alice, t.Asked.Single().PlayerSource);
            Assert.IsType<BlackCat>(t.Alice.InPlay.Single());
            // Black Cat leaves the hand and draws 2, so the hand is 2. Its play off-turn leaves
            // Actions at 1, and Bob receives a Curse.
            Assert.Equal(2, t.Alice.Hand.Count);
            Assert.Equal(1, t.Alice.Actions);
            Assert.Single(t.Bob.DiscardPile, c => c is Curse);
        }

        [Fact]
        public void SheepdogMayBePlayedFromHandWhenItsOwnerGainsACard()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Sheepdog));

            // Nothing is scripted, so the optional reaction (Minimum 0) is declined and Sheepdog
            // stays in hand.
            t.Alice.Gain(t.Game.Table.Silver, null);
            Assert.IsType<Sheepdog>(t.Alice.Hand.Single());
            Assert.Equal(0, t.Asked.Single().Minimum);

            t.AnswerOption(0);
            t.Alice.Gain(t.Game.Table.Silver, null);
            Assert.IsType<Sheepdog>(t.Alice.InPlay.Single());
            // Playing it for the second gain draws two cards into the now empty hand, and Actions
            // are untouched.
            Assert.Equal(2, t.Alice.Hand.Count);
            Assert.Equal(1, t.Alice.Actions);
        }

        [Fact]
        public void SleighGainsTwoHorsesAndIsDiscardedToPutAGainIntoTheHand()
        {
            var t = NewGame();
            ISupply horses = t.Game.Table.SpecialPiles[Cards.Menagerie.TypeClass.Horse];
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Sleigh), typeof(Sleigh));

            t.Alice.PlayCard(t.Alice.Hand[0], DeckLocation.InPlay);
            Assert.Equal(2, t.Alice.DiscardPile.Count(c => c is Horse));
            // Two Horses come from a pile that now reads 28, so it held 30.
            Assert.Equal(28, horses.Count);

            t.AnswerOption(0);
            // The first answer plays the second Sleigh's reaction by discarding it; the second
            // answer sends the gained Gold to the hand.
            t.AnswerOption(0);
            Card gold = t.Alice.Gain(t.Game.Table.Gold, null);
            Assert.Contains(gold, t.Alice.Hand);
            Assert.DoesNotContain(gold, t.Alice.DiscardPile);
            // The three discarded are two Horses and the reacting Sleigh.
            Assert.Equal(3, t.Alice.DiscardPile.Count(c => c is Sleigh || c is Horse));

            Card horse = t.Alice.DiscardPile.First(c => c is Horse);
            t.Alice.Actions = 1;
            t.Alice.PlayCard(horse, DeckLocation.InPlay);
            // Horse spends the action it gives back, 1 − 1 + 1 = 1. Its two cards join the Gold
            // for a hand of 3.
            Assert.Equal(1, t.Alice.Actions);
            Assert.Equal(3, t.Alice.Hand.Count);
            Assert.Equal(29, horses.Count);
            // After its play Horse goes back to its pile, 28 + 1 = 29, with no owner and not in
            // play.
            Assert.Null(horse.Owner);
            Assert.Empty(t.Alice.InPlay.OfType<Horse>());
        }

        [Fact]
        public void VillageGreenNowOrAtTheStartOfTheNextTurnStayingInPlayUntilThen()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(VillageGreen), typeof(VillageGreen));
            t.AnswerOption(0);
            t.Alice.PlayCard(t.Alice.Hand[0], DeckLocation.InPlay);
            // Choosing now gives 1 − 1 + 2 = 2 actions. The hand goes from two Village Greens to
            // one, plus one drawn card.
            Assert.Equal((2, 2), (t.Alice.Actions, t.Alice.Hand.Count));

            var later = t.Alice.Hand.Single(c => c is VillageGreen);
            t.AnswerOption(1);
            t.Alice.PlayCard(later, DeckLocation.InPlay);
            // Choosing next turn gives nothing yet: one action spent and one card gone from the
            // hand.
            Assert.Equal((1, 1), (t.Alice.Actions, t.Alice.Hand.Count));

            t.Game.PlayTurn();
            // Clean-up discards the first Village Green but keeps the delayed one in play.
            Assert.Equal(new[] { later }, t.Alice.InPlay);
            t.Game.PlayTurn();
            Assert.Contains(later, t.Alice.InPlay);
            t.Game.PlayTurn();
            // On Alice's next turn, Turn 3, the held effect is asked again, this time with Minimum
            // 1. It runs, and clean-up then discards the card.
            Assert.Contains(t.Asked, c => c.CardSource == later && c.Minimum == 1);
            Assert.Contains("Alice (Village Green): +1 Card, +2 Actions", t.Game.Log.Skip(t.Game.Log.LastIndexOf("-- Turn 3: Alice")));
            Assert.DoesNotContain(later, t.Alice.InPlay);
        }

        [Fact]
        public void VillageGreenDiscardedOutsideCleanUpMayBePlayed()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Cellar), typeof(VillageGreen), typeof(Estate));
            // The answers in order: Cellar discards the whole hand, the discarded Village Green is
            // played, and it takes its effect now.
            t.AnswerCards(c => true);
            t.AnswerOption(0);
            t.AnswerOption(0);

            t.Alice.PlayCard(t.Alice.Hand[0], DeckLocation.InPlay);

            Assert.Contains(t.Alice.InPlay, c => c is VillageGreen);
            Assert.Single(t.Alice.DiscardPile, c => c is Estate);
            // Cellar gives 1 − 1 + 1 = 1 action, and Village Green adds 2 without spending one,
            // for 3. Cellar redraws 2 and Village Green draws 1, for a hand of 3.
            Assert.Equal(3, t.Alice.Actions);
            Assert.Equal(3, t.Alice.Hand.Count);
        }

        [Fact]
        public void DelayPlaysEachSetAsideActionAtTheStartOfTheNextTurn()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Sheepdog), typeof(Sheepdog), typeof(Copper));
            t.AnswerCards(c => true);
            t.AnswerCards(c => true);

            EventOf<Delay>(t).Bought(t.Alice);
            EventOf<Delay>(t).Bought(t.Alice);
            // Only the Action cards are offered, so Copper is left out; each buy sets one Sheepdog
            // aside.
            Assert.Equal(new[] { "Sheepdog", "Sheepdog" }, t.Asked[0].Cards.Select(c => c.Name));
            t.Game.PlayTurn();
            t.Game.PlayTurn();
            // The third PlayTurn is Alice's next turn, where both set-aside Sheepdogs are played
            // and the mat empties.
            t.Game.PlayTurn();

            Assert.Equal(2, t.Game.Log.Count(l => l == "Alice: plays Sheepdog from Delay"));
            Assert.Empty(t.Alice.PlayerMats[Cards.Menagerie.TypeClass.DelaySetAside]);
        }

        [Fact]
        public void EnhanceTrashesANonVictoryCardToGainOneCostingUpToTwoMore()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Silver), typeof(Estate));
            t.AnswerCards(c => true);
            t.Answer(c => new ChoiceResult(c.Supplies[typeof(Duchy)]));

            EventOf<Enhance>(t).Bought(t.Alice);

            Assert.Equal(new[] { "Silver" }, t.Asked[0].Cards.Select(c => c.Name));
            Assert.All(t.Asked[1].Supplies.Values, s => Assert.True(s.CurrentCost.Coin.Value <= 5));
            Assert.Contains(t.Asked[1].Supplies.Values, s => s.Name == "Duchy");
            Assert.Equal("Silver", t.Game.Table.Trash.Single().Name);
            Assert.Single(t.Alice.DiscardPile, c => c is Duchy);
        }

        [Fact]
        public void ReapSetsAsideAGoldAndPlaysItNextTurnEachTimeItIsBought()
        {
            var t = NewGame();
            EventOf<Reap>(t).Bought(t.Alice);
            EventOf<Reap>(t).Bought(t.Alice);
            // Each buy gains a Gold straight onto the Reap mat rather than into the deck.
            Assert.All(t.Alice.PlayerMats[Cards.Menagerie.TypeClass.ReapSetAside], gold => Assert.IsType<Gold>(gold));

            t.Game.PlayTurn();
            t.Game.PlayTurn();
            // With the hand laid empty, the only coins on turn 3 come from the two Golds played
            // off the mat. That is enough for Gold to be offered in the buy phase.
            t.Lay(t.Alice, DeckLocation.Hand);
            t.Game.PlayTurn();

            Assert.Equal(2, t.Game.Log.Count(l => l == "Alice: plays Gold from Reap"));
            Assert.Contains("Gold", t.Asked.Last(c => c.ChoiceOutcome == ChoiceOutcome.Buy).Options);
            Assert.Empty(t.Alice.PlayerMats[Cards.Menagerie.TypeClass.ReapSetAside]);
        }

        [Fact]
        public void SeizeTheDayGivesOneExtraTurnOncePerGame()
        {
            var t = NewGame();
            // The hand holds Silver and two Coppers. The scripted answer buys Seize the Day, and
            // that buy gives the extra turn.
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Silver), typeof(Copper), typeof(Copper));
            t.Answer(c => new ChoiceResult(new List<string> { "Seize the Day" }));
            t.Game.PlayTurn();
            Assert.Same(t.Alice, t.Game.ActivePlayer);

            t.Lay(t.Alice, DeckLocation.Hand, typeof(Silver), typeof(Copper), typeof(Copper));
            t.Game.PlayTurn();
            // Once used, Seize the Day is no longer offered, and the turn passes to Bob.
            Assert.DoesNotContain("Seize the Day", t.Asked.Last().Options);
            Assert.Same(t.Bob, t.Game.ActivePlayer);
        }
    }
}
