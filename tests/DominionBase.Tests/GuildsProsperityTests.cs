/*
 * Xunit tests for the Coffers cards and Trade Route, played in a kingdom that holds Baker,
 * Butcher, Candlestick Maker, Merchant Guild, Plaza and Trade Route. Because Baker is in the
 * kingdom, each player starts with 1 Coffers, and every expected Coffers count below builds on
 * that. Cards are usually played directly with PlayCard against hands laid by TestGame. Answers
 * are scripted in the order the choices are asked.
 */
using System.Collections.Generic;
using System.Linq;
using DominionBase.Cards;
using DominionBase.Cards.Guilds2ndEdition;
using DominionBase.Cards.Prosperity2ndEdition;
using DominionBase.Cards.Universal;
using DominionBase.Enums;
using DominionBase.Piles;
using Xunit;

namespace DominionBase.Tests
{
    public class GuildsProsperityTests
    {
        /// <summary>
        /// Every test uses this same kingdom, so Baker's setup bonus of 1 Coffers is always
        /// present.
        /// </summary>
        private static TestGame NewGame() => new TestGame(typeof(Baker), typeof(Butcher), typeof(CandlestickMaker), typeof(MerchantGuild), typeof(Plaza), typeof(TradeRoute));

        [Fact]
        public void BakerGivesEveryPlayerACoffersAtSetupAndACardActionAndCoffersWhenPlayed()
        {
            var t = NewGame();
            Assert.All(t.Game.Players, p => Assert.Equal(1, p.Coffers));
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Baker));

            t.Alice.PlayCard(t.Alice.Hand[0], DeckLocation.InPlay);

            // Baker leaves the hand, then its draw gives a hand of 1. Actions stay at 1 after the
            // play, and Coffers rise from the setup 1 to 2.
            Assert.Equal((1, 1, 2), (t.Alice.Hand.Count, t.Alice.Actions, t.Alice.Coffers));
        }

        [Fact]
        public void ButcherMayTrashACardAndSpendCoffersOnWhatItGains()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Butcher), typeof(Silver));
            // Silver, which costs 3, is trashed. Spending 2 of the 3 Coffers (1 at setup plus 2
            // from Butcher) lifts the gain limit to 5, and the costliest card offered is then
            // taken.
            t.AnswerCards(c => c is Silver);
            t.AnswerOption(2);
            t.Answer(c => new ChoiceResult(c.Supplies.Values.OrderByDescending(s => s.CurrentCost.Coin.Value).First()));

            t.Alice.PlayCard(t.Alice.Hand[0], DeckLocation.InPlay);

            // The spend options run from 0 up to the 3 Coffers held.
            Assert.Equal(new[] { "0", "1", "2", "3" }, t.Asked[1].Options);
            Assert.Equal(1, t.Alice.Coffers);
            Assert.Equal(5, t.Asked[2].Supplies.Values.Max(s => s.CurrentCost.Coin.Value));
            Assert.Equal("Silver", t.Game.Table.Trash.Single().Name);
            Assert.Equal(5, t.Alice.DiscardPile.Single().BaseCost.Coin.Value);
        }

        [Fact]
        public void ButcherWithNothingTrashedGainsNothing()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Butcher), typeof(Silver));

            t.Alice.PlayCard(t.Alice.Hand[0], DeckLocation.InPlay);

            // With no answers scripted, nothing is trashed, so only that question is asked. The 3
            // Coffers are kept and nothing is gained.
            Assert.Equal(3, t.Alice.Coffers);
            Assert.Single(t.Asked);
            Assert.Empty(t.Alice.DiscardPile);
        }

        [Fact]
        public void CandlestickMakerGivesAnActionABuyAndACoffers()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(CandlestickMaker));

            t.Alice.PlayCard(t.Alice.Hand[0], DeckLocation.InPlay);

            // Actions stay at 1 after the play and Buys go to 2. Coffers reach 2, the setup 1 plus
            // 1 from the card.
            Assert.Equal((1, 2, 2), (t.Alice.Actions, t.Alice.Buys, t.Alice.Coffers));
        }

        [Fact]
        public void MerchantGuildGivesACoffersForEachBuyWhileInPlay()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(MerchantGuild), typeof(Copper), typeof(Copper));
            // The answers in order: play every treasure, spend no Coffers, buy Silver, then use
            // the second buy on Copper.
            t.Answer(c => new ChoiceResult(c.Cards));
            t.Answer(c => new ChoiceResult(new List<string> { "0" }));
            t.Answer(c => new ChoiceResult(new List<string> { "Silver" }));
            t.Answer(c => new ChoiceResult(new List<string> { "Copper" }));

            t.Game.PlayTurn();

            // The setup 1 plus one per buy gives 3. A Silver gained outside a buy adds nothing.
            Assert.Equal(3, t.Alice.Coffers);
            t.Alice.Gain(t.Game.Table.Silver, null);
            Assert.Equal(3, t.Alice.Coffers);
        }

        [Theory]
        [InlineData("2", 5, 0)]
        [InlineData("0", 3, 2)]
        public void CoffersSpentInTheBuyPhaseAddToTheCoins(string spend, int cost, int kept)
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(CandlestickMaker), typeof(Copper), typeof(Copper), typeof(Copper));
            t.Answer(c => new ChoiceResult(c.Cards));
            t.Answer(c => new ChoiceResult(new List<string> { spend }));
            t.AnswerOption(0);

            t.Game.PlayTurn();

            // The spend options run down from the 2 Coffers held to 0.
            Assert.Equal(new[] { "2", "1", "0" }, t.Asked[1].Options);
            Assert.Equal(cost, ((Card)t.Game.TurnsTaken.Single().CardsBought.Single()).BaseCost.Coin.Value);
            Assert.Equal(kept, t.Alice.Coffers);
        }

        [Fact]
        public void PlazaMayDiscardATreasureForACoffers()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Plaza), typeof(Plaza), typeof(Copper), typeof(Estate));
            t.Lay(t.Alice, DeckLocation.Deck, typeof(Estate), typeof(Estate));
            // One answer accepts every card offered. The second Plaza's choice is never asked,
            // because no treasure is left in hand then.
            t.AnswerCards(c => true);

            t.Alice.PlayCard(t.Alice.Hand[0], DeckLocation.InPlay);
            Assert.Equal(new[] { "Copper" }, t.Asked[0].Cards.Select(c => c.Name));
            // Only Copper is offered, since it is the only treasure. Actions go 1 − 1 + 2 = 2. The
            // hand of Plaza, Estate and drawn Estate is 3, and discarding Copper adds one Coffers.
            Assert.Equal((2, 2, 3), (t.Alice.Actions, t.Alice.Coffers, t.Alice.Hand.Count));

            t.Alice.PlayCard(t.Alice.Hand.First(c => c is Plaza), DeckLocation.InPlay);
            // The second Plaza gives 2 − 1 + 2 = 3 actions, but with no treasure to discard the
            // Coffers stay at 2.
            Assert.Equal((3, 2), (t.Alice.Actions, t.Alice.Coffers));
        }

        [Fact]
        public void TradeRouteCoinsCountTheTokensMovedFromVictoryPilesByTheirFirstGain()
        {
            var t = NewGame();
            // At setup only the three Victory supplies carry a token.
            Assert.Equal(new[] { "Duchy", "Estate", "Province" },
                t.Game.Table.TableEntities.Values.Where(e => e.Tokens.Any()).Select(e => e.Name).OrderBy(n => n));
            t.Alice.Gain(t.Game.Table.Estate, null);
            // Bob's Estate gain finds that pile's token already moved by Alice's gain, so only
            // Estate and Duchy put tokens on the mat: 2 in all.
            t.Bob.Gain(t.Game.Table.Estate, null);
            t.Bob.Gain(t.Game.Table.Duchy, null);
            Assert.Empty(t.Game.Table.Estate.Tokens);
            t.Lay(t.Alice, DeckLocation.Hand, typeof(TradeRoute), typeof(Estate));
            t.AnswerCards(c => c is Estate);

            t.Alice.PlayCard(t.Alice.Hand[0], DeckLocation.InPlay);

            Assert.Equal(2, t.Game.Table.TokenPiles[Cards.Prosperity.TypeClass.TradeRouteToken].Count);
            // Trade Route's coins equal the 2 tokens on the mat, and it adds one buy to make 2.
            // The Estate trashed from hand leaves the hand empty.
            Assert.Equal((2, 2), (t.Alice.Currency.Coin.Value, t.Alice.Buys));
            Assert.Equal("Estate", t.Game.Table.Trash.Single().Name);
            Assert.Empty(t.Alice.Hand);
        }
    }
}
