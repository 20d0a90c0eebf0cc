/*
 * Xunit tests that drive a two-player Game, built through the TestGame helper, and check setup, a
 * full turn, drawing and reshuffling, the end of the game, scoring, taking cards out of a
 * location, and empty choices. Most tests first lay known cards into a player's hand, deck or
 * discard pile. They then script answers for the choices they expect, act, and read back the
 * choices that were recorded in Asked.
 */
using System.Collections.Generic;
using System.Linq;
using DominionBase.Cards;
using DominionBase.Cards.Base;
using DominionBase.Cards.Universal;
using DominionBase.Enums;
using DominionBase.Piles;
using Xunit;

namespace DominionBase.Tests
{
    public class GameTests
    {
        [Fact]
        public void SetupDealsSevenCoppersThreeEstatesAndAHandOfFive()
        {
            // Seven Coppers and three Estates make ten cards, so each player gets a hand of five
            // and a draw pile of five.
            var t = new TestGame(typeof(Cellar));

            foreach (Player player in t.Game.Players)
            {
                Assert.Equal(5, player.Hand.Count);
                Assert.Equal(5, player.DrawPile.Count);
                Assert.Equal(7, player.AllCards.Count(c => c is Copper && c.Owner == player));
                Assert.Equal(3, player.AllCards.Count(c => c is Estate));
            }
            // The Copper supply reads 46 after both players take seven, so it began with 60; 8
            // Provinces is the count for two players.
            Assert.Equal(46, ((ISupply)t.Game.Table.TableEntities[typeof(Copper)]).Count);
            Assert.Equal(8, t.Game.Table.Province.Count);
            Assert.Equal(10, t.Game.Table.Curse.Count);
            Assert.Equal(10, ((ISupply)t.Game.Table.TableEntities[typeof(Cellar)]).Count);
        }

        [Fact]
        public void ATurnPlaysAnActionAndTreasuresBuysAndCleansUp()
        {
            var t = new TestGame(typeof(CouncilRoom));
            // Coins come to 3 Golds at 3 each plus a Silver at 2, which is 11, plus whatever
            // Council Room adds.
            t.Lay(t.Alice, DeckLocation.Hand, typeof(CouncilRoom), typeof(Gold), typeof(Gold), typeof(Gold), typeof(Silver));
            // Council Room draws the four Estates, which leaves the five Coppers to become the
            // next hand after clean-up.
            t.Lay(t.Alice, DeckLocation.Deck, typeof(Estate), typeof(Estate), typeof(Estate), typeof(Estate), typeof(Copper), typeof(Copper), typeof(Copper), typeof(Copper), typeof(Copper));
            // The scripted answers are consumed in the order the choices come up: first every
            // treasure in hand is played, then the first option is bought, twice.
            t.Answer(c => new ChoiceResult(c.Cards));
            t.AnswerOption(0);
            t.AnswerOption(0);

            t.Game.PlayTurn();

            // With 11 coins the first buy lists Province before Gold. After spending 8, the 3 left
            // put Silver ahead of Estate.
            Assert.Equal(ChoiceType.HandChooser, t.Asked[0].ChoiceType);
            Assert.Equal(new[] { "Province", "Gold" }, t.Asked[1].Options.Take(2));
            Assert.Equal(new[] { "Silver", "Estate" }, t.Asked[2].Options.Take(2));
            // The eleven cards come from Council Room, the four drawn Estates, three Golds and the
            // starting Silver, plus the two cards bought.
            Assert.Equal(new[] { "Council Room", "Estate", "Estate", "Estate", "Estate", "Gold", "Gold", "Gold", "Province", "Silver", "Silver" },
                t.Alice.DiscardPile.Select(c => c.Name).OrderBy(n => n));
            Assert.Equal(5, t.Alice.Hand.Count);
            Assert.Empty(t.Alice.InPlay);
            // Clean-up resets the turn to one action, one buy and no coin, and the next player
            // becomes active.
            Assert.Equal((1, 1, 0), (t.Alice.Actions, t.Alice.Buys, t.Alice.Currency.Coin.Value));
            Assert.Equal(new[] { "Province", "Silver" }, t.Game.TurnsTaken.Single().CardsBought.Select(c => c.Name));
            Assert.Same(t.Bob, t.Game.ActivePlayer);
        }

        [Fact]
        public void TheDiscardPileIsShuffledIntoAnEmptyDeck()
        {
            var t = new TestGame();
            // Lay leaves the deck holding only this Gold, because a later draw of four finds just
            // three cards in all.
            t.Lay(t.Alice, DeckLocation.Deck, typeof(Gold));
            t.Lay(t.Alice, DeckLocation.Discard, typeof(Silver), typeof(Silver));

            var drawn = t.Alice.Draw(4, DeckLocation.Hand);

            // The Gold comes off the deck first; the two Silvers follow only after the discard
            // pile has been shuffled in.
            Assert.Equal(new[] { "Gold", "Silver", "Silver" }, drawn.Select(c => c.Name));
            Assert.Empty(t.Alice.DiscardPile);
            Assert.False(t.Alice.CanDraw);
            // With deck and discard both empty, a single draw returns null rather than a card.
            Assert.Null(t.Alice.Draw(DeckLocation.Hand));
        }

        [Fact]
        public void TheGameEndsWhenTheProvincesOrThreePilesAreGone()
        {
            var t = new TestGame(typeof(Cellar), typeof(Chancellor));
            Assert.False(t.Game.IsEndOfGame);
            // Seven of the eight Provinces are not enough; the eighth gain empties the pile and
            // ends the game.
            t.Alice.Gain(t.Game.Table.Province, null, 7);
            Assert.False(t.Game.IsEndOfGame);
            t.Alice.Gain(t.Game.Table.Province, null, 1);
            Assert.True(t.Game.IsEndOfGame);

            t = new TestGame(typeof(Cellar), typeof(Chancellor));
            // Emptying Curse and Cellar makes only two empty piles, so the game goes on until
            // Chancellor becomes the third.
            t.Bob.Gain(t.Game.Table.Curse, null, 10);
            t.Bob.Gain((ISupply)t.Game.Table.TableEntities[typeof(Cellar)], null, 10);
            Assert.False(t.Game.IsEndOfGame);
            t.Bob.Gain((ISupply)t.Game.Table.TableEntities[typeof(Chancellor)], null, 10);
            Assert.True(t.Game.IsEndOfGame);
        }

        [Fact]
        public void ScoringCountsTheVictoryPointsOfEveryCardWherever()
        {
            var t = new TestGame();
            // The three starting Estates give 3 points. Adding Province 6, Duchy 3 and Curse −1
            // gives 11, wherever each card was gained to.
            Assert.Equal(3, t.Game.ComputeScore(t.Alice));
            t.Alice.Gain(t.Game.Table.Province, null, DeckLocation.Hand);
            t.Alice.Gain(t.Game.Table.Duchy, null, DeckLocation.Deck);
            t.Alice.Gain(t.Game.Table.Curse, null);
            Assert.Equal(11, t.Game.ComputeScore(t.Alice));
        }

        [Fact]
        public void ACardThatIsNotThereIsNotRetrieved()
        {
            var t = new TestGame();
            Card card = t.Alice.Hand[0];

            // The card is in the hand only, so asking the deck yields null and asking the discard
            // pile yields an empty result.
            Assert.Null(t.Alice.RetrieveCardFrom(DeckLocation.Deck, card));
            Assert.Empty(t.Alice.RetrieveCardsFrom(DeckLocation.Discard, new[] { card }));
            Assert.Same(card, t.Alice.RetrieveCardFrom(DeckLocation.Hand, card));
            // The first retrieval took the card out of the hand, so a second one finds nothing.
            Assert.Null(t.Alice.RetrieveCardFrom(DeckLocation.Hand, card));
        }

        [Fact]
        public void AChoiceWithNothingToPickIsNotAsked()
        {
            var t = new TestGame();
            // The choice offers an empty CardCollection, so it is answered with no cards and no
            // question is recorded.
            var result = t.Alice.MakeChoice(new Choice("?", null, new CardCollection(), ChoiceOutcome.Select, t.Alice, false, false, 1, 1));

            Assert.Empty(result.Cards);
            Assert.Empty(t.Asked);
        }

        [Fact]
        public void AWholeGameIsPlayedToTheEndAndScored()
        {
            // The chooser always takes the first option or the first supply. Otherwise it takes
            // one card when playing and the minimum when not, which keeps every choice legal until
            // the game ends.
            var game = new Game(new[] { "Alice", "Bob" }, new[] { typeof(Adventurer), typeof(Bureaucrat), typeof(Cellar), typeof(Chancellor), typeof(CouncilRoom) },
                (player, choice) => choice.ChoiceType == ChoiceType.GenericSimpleChoice ? new ChoiceResult(new List<string> { choice.Options[0] })
                    : choice.ChoiceType == ChoiceType.SupplyChooser ? new ChoiceResult(choice.Supplies.Values.First())
                    : new ChoiceResult(new CardCollection(choice.Cards.Take(choice.ChoiceOutcome == ChoiceOutcome.Play ? 1 : choice.Minimum))));

            game.Play();

            Assert.True(game.IsEndOfGame);
            Assert.Equal(2, game.Scores.Count);
            // Each recorded final score must equal a fresh ComputeScore for the same player.
            Assert.All(game.Players, p => Assert.Equal(game.ComputeScore(p), game.Scores[p]));
            Assert.Contains(game.Log, l => l.Contains(": buys "));
        }
    }
}
