/*
 * Tests the first base kingdom cards by laying out exact hand, deck and discard contents, queuing
 * answers to the choices the card will ask for, playing it, and then checking where each card
 * ended up and what the player was asked.
 */
using System.Linq;
using DominionBase.Cards.Base;
using DominionBase.Cards.Universal;
using DominionBase.Enums;
using Xunit;

namespace DominionBase.Tests
{
    public class BaseCardTests
    {
        private static TestGame NewGame() =>
            new TestGame(typeof(Adventurer), typeof(Bureaucrat), typeof(Cellar), typeof(Chancellor), typeof(CouncilRoom));

        [Fact]
        public void AdventurerTakesTwoTreasuresAndDiscardsTheRest()
        {
            // The first card laid on the deck is the top card, so Estate is revealed first.
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Adventurer));
            t.Lay(t.Alice, DeckLocation.Deck, typeof(Estate), typeof(Copper), typeof(Duchy), typeof(Silver), typeof(Gold));
            // Emptying the discard pile means no reshuffle can bring in other cards.
            t.Lay(t.Alice, DeckLocation.Discard);

            t.Alice.PlayCard(t.InHand(t.Alice, typeof(Adventurer)), DeckLocation.InPlay);

            // Revealing stops at the second Treasure, Silver, so Gold stays on the deck and Estate
            // and Duchy are discarded.
            Assert.Equal(new[] { "Copper", "Silver" }, t.Alice.Hand.Select(c => c.Name));
            Assert.Equal(new[] { "Estate", "Duchy" }, t.Alice.DiscardPile.Select(c => c.Name));
            Assert.Equal("Gold", t.Alice.DrawPile.Single().Name);
            Assert.Empty(t.Alice.Revealed);
        }

        [Fact]
        public void AdventurerStopsWhenNothingIsLeftToDraw()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Adventurer));
            t.Lay(t.Alice, DeckLocation.Deck, typeof(Estate), typeof(Silver));
            t.Lay(t.Alice, DeckLocation.Discard);

            // The deck holds only one Treasure, so revealing runs out of cards and Adventurer
            // keeps just Silver.
            t.Alice.PlayCard(t.InHand(t.Alice, typeof(Adventurer)), DeckLocation.InPlay);

            Assert.Equal("Silver", t.Alice.Hand.Single().Name);
            Assert.Equal("Estate", t.Alice.DiscardPile.Single().Name);
        }

        [Fact]
        public void BureaucratGainsSilverOntoDeckAndOthersTopdeckAVictoryCard()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Bureaucrat));
            t.Lay(t.Bob, DeckLocation.Hand, typeof(Copper), typeof(Duchy), typeof(Estate));
            // Bob is asked to choose, and the queued answer picks Duchy.
            t.AnswerCards(c => c.Name == "Duchy");

            t.Alice.PlayCard(t.InHand(t.Alice, typeof(Bureaucrat)), DeckLocation.InPlay);

            // DrawPile[0] is the top of the deck, where the gained Silver goes.
            Assert.Equal("Silver", t.Alice.DrawPile[0].Name);
            Assert.Equal("Duchy", t.Bob.DrawPile[0].Name);
            Assert.Equal(new[] { "Copper", "Estate" }, t.Bob.Hand.Select(c => c.Name));
            // Only Bob's two Victory cards, Duchy and Estate, are offered; Copper is not.
            Assert.Equal(new[] { Categories.Victory, Categories.Victory }, t.Asked.Single().Cards.Select(c => c.Category));
        }

        [Fact]
        public void BureaucratVictimWithoutVictoryCardsRevealsAndKeepsTheHand()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Bureaucrat));
            t.Lay(t.Bob, DeckLocation.Hand, typeof(Copper), typeof(Silver));
            // A snapshot of the deck, used to show that it is left unchanged.
            var bobDeck = t.Bob.DrawPile.ToList();

            t.Alice.PlayCard(t.InHand(t.Alice, typeof(Bureaucrat)), DeckLocation.InPlay);

            Assert.Equal(new[] { "Copper", "Silver" }, t.Bob.Hand.Select(c => c.Name));
            Assert.Equal(bobDeck, t.Bob.DrawPile);
            Assert.Empty(t.Bob.Revealed);
            // With no Victory card there is nothing to pick, so no question is asked and the log
            // records the reveal.
            Assert.Empty(t.Asked);
            Assert.Contains("Bob: reveals Copper, Silver", t.Game.Log);
        }

        [Fact]
        public void CellarDiscardsTheChosenCardsAndDrawsAsMany()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Cellar), typeof(Estate), typeof(Duchy), typeof(Copper));
            t.Lay(t.Alice, DeckLocation.Deck, typeof(Gold), typeof(Silver), typeof(Copper));
            // The answer picks Estate and Duchy, the two Victory cards in hand.
            t.AnswerCards(c => c.Category.HasFlag(Categories.Victory));

            t.Alice.PlayCard(t.InHand(t.Alice, typeof(Cellar)), DeckLocation.InPlay);

            Assert.Equal(1, t.Alice.Actions);
            // Two cards were discarded, so two are drawn (Gold and Silver) and the last Copper
            // stays on the deck.
            Assert.Equal(new[] { "Copper", "Gold", "Silver" }, t.Alice.Hand.Select(c => c.Name));
            Assert.Contains(t.Alice.DiscardPile, c => c.Name == "Duchy");
            // The maximum is 3, the cards left in hand after Cellar was played.
            Assert.Equal(3, t.Asked.Single().Maximum);
        }

        [Fact]
        public void AnOptionalChoiceAnsweredWithNothingDiscardsAndDrawsNothing()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Cellar), typeof(Estate));
            int deck = t.Alice.DrawPile.Count;

            // With no answer queued, the test expects Cellar to discard nothing and draw nothing.
            t.Alice.PlayCard(t.InHand(t.Alice, typeof(Cellar)), DeckLocation.InPlay);

            Assert.Equal("Estate", t.Alice.Hand.Single().Name);
            Assert.Equal(deck, t.Alice.DrawPile.Count);
        }

        [Fact]
        public void ChancellorGivesTwoCoinsAndMayDiscardTheDeck()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Chancellor), typeof(Chancellor));
            t.Lay(t.Alice, DeckLocation.Discard);
            // Answers are queued in order: index 1 ("No") for the first Chancellor, index 0
            // ("Yes") for the second.
            t.AnswerOption(1);
            t.AnswerOption(0);

            t.Alice.PlayCard(t.Alice.Hand[0], DeckLocation.InPlay);
            Assert.Equal(ChoiceType.GenericSimpleChoice, t.Asked[0].ChoiceType);
            Assert.Equal(new[] { "Yes", "No" }, t.Asked[0].Options);
            Assert.Equal(2, t.Alice.Currency.Coin.Value);
            // After "No" the five-card deck stays where it is.
            Assert.Equal(5, t.Alice.DrawPile.Count);

            t.Alice.PlayCard(t.Alice.Hand[0], DeckLocation.InPlay);
            Assert.Equal(4, t.Alice.Currency.Coin.Value);
            Assert.Empty(t.Alice.DrawPile);
            // After "Yes" the whole five-card deck moves to the discard pile, which was emptied
            // beforehand.
            Assert.Equal(5, t.Alice.DiscardPile.Count);
        }

        [Fact]
        public void ChancellorAsksNothingOnAnEmptyDeck()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Chancellor));
            t.Lay(t.Alice, DeckLocation.Deck);

            t.Alice.PlayCard(t.Alice.Hand[0], DeckLocation.InPlay);

            // With an empty deck there is nothing to discard, so the question is not asked at all.
            Assert.Empty(t.Asked);
        }

        [Fact]
        public void CouncilRoomDrawsFourGivesABuyAndEveryOtherPlayerDraws()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(CouncilRoom));

            t.Alice.PlayCard(t.Alice.Hand[0], DeckLocation.InPlay);

            // Council Room leaves the hand and four cards are drawn, so the hand holds 4; the
            // single Buy becomes 2.
            Assert.Equal(4, t.Alice.Hand.Count);
            Assert.Equal(2, t.Alice.Buys);
            // Bob draws one card on top of his five.
            Assert.Equal(6, t.Bob.Hand.Count);
        }
    }
}
