/*
 * Tests events and the card sorting comparers on a table with three kingdom cards and six events.
 * Answers to questions are queued before the action, and Asked records each question in order so
 * its options and limits can be checked. The two helpers read an event or supply pile straight out
 * of the table's TableEntities by type.
 */
using System.Collections.Generic;
using System.Linq;
using DominionBase.Cards;
using DominionBase.Cards.Adventures;
using DominionBase.Cards.Base;
using DominionBase.Cards.Sorting;
using DominionBase.Cards.Universal;
using DominionBase.Enums;
using DominionBase.Piles;
using Xunit;

namespace DominionBase.Tests
{
    public class EventTests
    {
        private static TestGame NewGame() => new TestGame(typeof(Cellar), typeof(Bureaucrat), typeof(Adventurer),
            typeof(Save), typeof(ScoutingParty), typeof(Seaway), typeof(Trade), typeof(Training), typeof(TravellingFair));

        /// <summary>
        /// The cast throws if the type is on the table as a supply and not as an event.
        /// </summary>
        private static Event EventOf<T>(TestGame t) => (Event)t.Game.Table.TableEntities[typeof(T)];

        private static ISupply Pile<T>(TestGame t) => (ISupply)t.Game.Table.TableEntities[typeof(T)];

        [Fact]
        public void SaveIsBoughtOnceATurnAndItsCardComesBackAfterCleanUp()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Copper), typeof(Copper), typeof(Duchy));
            // The first buy question is answered by buying Save; the next, a hand choice, sets
            // Duchy aside.
            t.Answer(c => new ChoiceResult(new List<string> { "Save" }));
            t.AnswerCards(c => c.Name == "Duchy");

            t.Game.PlayTurn();

            Assert.Contains("+1 Buy", EventOf<Save>(t).Text);
            Assert.Contains("Save", t.Asked[0].Options);
            Assert.Equal(ChoiceType.HandChooser, t.Asked[1].ChoiceType);
            // Once Save is bought it is not offered again, so the third question offers only
            // Copper and Curse.
            Assert.DoesNotContain("Save", t.Asked[2].Options);
            Assert.Equal(new[] { "Copper", "Curse" }, t.Asked[2].Options);
            Assert.Equal(new[] { "Save" }, t.Game.TurnsTaken[0].CardsBought.Select(c => c.Name));
            // After clean-up the hand holds 6 cards: the five new cards plus the Duchy set aside.
            Assert.Equal(6, t.Alice.Hand.Count);
            Assert.Single(t.Alice.Hand, c => c.Name == "Duchy");
            // The Save mat is empty again because the Duchy came back.
            Assert.Empty(t.Alice.PlayerMats[Cards.Adventures.TypeClass.SaveSetAside]);
            Assert.Equal(4, t.Asked.Count);
            Assert.Equal(1, t.Asked[3].Minimum);
        }

        [Fact]
        public void AnEventIsLoadedFromTheTypeElementOfItsNode()
        {
            var doc = new System.Xml.XmlDocument();
            // The type element holds an assembly-qualified name, and Load creates an instance of
            // that type.
            doc.LoadXml($"<event><type>{typeof(Save).AssemblyQualifiedName}</type></event>");

            Assert.IsType<Save>(Event.Load(null, doc.DocumentElement));
        }

        [Fact]
        public void AnEventIsNotBoughtWhileThePlayerHoldsDebt()
        {
            var t = NewGame();
            // Trade can be bought with 5 coins but not with 4.
            Assert.True(EventOf<Trade>(t).CanBuy(t.Alice, new Currency(5)));
            Assert.False(EventOf<Trade>(t).CanBuy(t.Alice, new Currency(4)));
            // One debt token blocks the buy even with enough coins.
            t.Alice.TokenPiles[Cards.Empires.TypeClass.DebtToken].Add(new Cards.Empires.DebtToken());
            Assert.False(EventOf<Trade>(t).CanBuy(t.Alice, new Currency(5)));
        }

        [Fact]
        public void ScoutingPartyDiscardsThreeOfTheTopFiveAndPutsBackTheRestInOrder()
        {
            var t = NewGame();
            // The top five cards are Copper to Duchy; Province is sixth and is never looked at.
            t.Lay(t.Alice, DeckLocation.Deck, typeof(Copper), typeof(Silver), typeof(Gold), typeof(Estate), typeof(Duchy), typeof(Province));
            // The three Treasures among the top five are discarded, and the remaining two are put
            // back in name order.
            t.AnswerCards(c => c.Category.HasFlag(Categories.Treasure));
            t.Answer(c => new ChoiceResult(new CardCollection(c.Cards.OrderBy(card => card.Name))));

            EventOf<ScoutingParty>(t).Bought(t.Alice);

            Assert.Equal(2, t.Alice.Buys);
            Assert.Equal(ChoiceType.PileChooser, t.Asked[1].ChoiceType);
            // Duchy and Estate go back sorted by name above the untouched Province.
            Assert.Equal(new[] { "Duchy", "Estate", "Province" }, t.Alice.DrawPile.Select(c => c.Name));
            Assert.Equal(new[] { "Copper", "Gold", "Silver" }, t.Alice.DiscardPile.Select(c => c.Name).OrderBy(n => n).TakeLast(3));
            // No card is left in the player's private area.
            Assert.Empty(t.Alice.Private);
        }

        [Fact]
        public void SeawayGainsAnActionAndItsPileGivesTheOwnerABuy()
        {
            var t = NewGame();
            // The answer picks the Bureaucrat pile.
            t.Answer(c => new ChoiceResult(c.Supplies[typeof(Bureaucrat)]));

            EventOf<Seaway>(t).Bought(t.Alice);

            Assert.Equal(ChoiceType.SupplyChooser, t.Asked[0].ChoiceType);
            // Adventurer is not offered among the piles.
            Assert.DoesNotContain(typeof(Adventurer), t.Asked[0].Supplies.Keys);
            Assert.Contains(t.Alice.DiscardPile, c => c is Bureaucrat);
            Assert.IsType<PlusOneBuyToken>(Pile<Bureaucrat>(t).Tokens.Single());
            // The +1 Buy token goes from Alice's token pile onto the Bureaucrat pile.
            Assert.Empty(t.Alice.TokenPiles[Cards.Adventures.TypeClass.PlusOneBuyToken]);

            t.Lay(t.Alice, DeckLocation.Hand, typeof(Bureaucrat));
            t.Lay(t.Bob, DeckLocation.Hand, typeof(Bureaucrat));
            t.Alice.PlayCard(t.Alice.Hand[0], DeckLocation.InPlay);
            t.Bob.PlayCard(t.Bob.Hand[0], DeckLocation.InPlay);
            Assert.Equal(2, t.Alice.Buys);
            // Only the token's owner gets the extra Buy; Bob's Bureaucrat gives none.
            Assert.Equal(1, t.Bob.Buys);

            t.Answer(c => new ChoiceResult(c.Supplies[typeof(Cellar)]));
            EventOf<Seaway>(t).Bought(t.Alice);
            // Buying Seaway again moves the same token to the newly chosen pile.
            Assert.Empty(Pile<Bureaucrat>(t).Tokens);
            Assert.Single(Pile<Cellar>(t).Tokens);
        }

        [Fact]
        public void TrainingPutsTheCoinTokenOnAnActionPile()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Cellar));
            t.Answer(c => new ChoiceResult(c.Supplies[typeof(Cellar)]));

            EventOf<Training>(t).Bought(t.Alice);
            t.Alice.PlayCard(t.Alice.Hand[0], DeckLocation.InPlay);

            // Every pile offered is an Action pile.
            Assert.All(t.Asked[0].Supplies.Values, s => Assert.True(s.Category.HasFlag(Categories.Action)));
            // Playing Cellar from the pile with the token gives 1 coin.
            Assert.Equal(1, t.Alice.Currency.Coin.Value);
        }

        [Fact]
        public void TradeTrashesUpToTwoCardsAndGainsASilverForEach()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Estate), typeof(Curse), typeof(Gold));
            // The answer picks every card except Gold, which is two cards.
            t.AnswerCards(c => !(c is Gold));

            EventOf<Trade>(t).Bought(t.Alice);

            Assert.Equal("Gold", t.Alice.Hand.Single().Name);
            // One Silver is gained for each trashed card.
            Assert.Equal(2, t.Alice.DiscardPile.Count(c => c is Silver));
            Assert.Equal(new[] { "Estate", "Curse" }, t.Game.Table.Trash.Select(c => c.Name));
            // A trashed card no longer has an owner.
            Assert.Null(t.Game.Table.Trash[0].Owner);
        }

        [Fact]
        public void TravellingFairMaySendEachGainOntoTheDeckForTheTurn()
        {
            var t = NewGame();
            t.Lay(t.Alice, DeckLocation.Hand, typeof(Copper), typeof(Copper), typeof(Copper), typeof(Copper), typeof(Copper));
            // Answers, queued in order: buy Travelling Fair, buy Copper, put it on the deck
            // (option 0), buy Silver, then answer null.
            t.Answer(c => new ChoiceResult(new List<string> { "Travelling Fair" }));
            t.Answer(c => new ChoiceResult(new List<string> { "Copper" }));
            t.AnswerOption(0);
            t.Answer(c => new ChoiceResult(new List<string> { "Silver" }));
            t.Answer(c => null);

            t.Game.PlayTurn();

            var bought = t.Game.TurnsTaken[0].CardsBought;
            Assert.Equal(new[] { "Travelling Fair", "Copper", "Silver" }, bought.Select(c => c.Name));
            // The Copper placed on the deck is drawn into the next hand, while the Silver goes to
            // the discard pile.
            Assert.Contains((Card)bought[1], t.Alice.Hand);
            Assert.Contains((Card)bought[2], t.Alice.DiscardPile);
            int asked = t.Asked.Count;
            t.Alice.Gain(t.Game.Table.Silver, null);
            // After the turn, gaining a card asks nothing, so the effect lasted only for that
            // turn.
            Assert.Equal(asked, t.Asked.Count);
        }

        [Fact]
        public void TheComparersOrderByCostTypeAndPoints()
        {
            var t = NewGame();
            Card copper = new Copper(), silver = new Silver(), estate = new Estate(), duchy = new Duchy(), cellar = new Cellar(), curse = new Curse();

            // ByCost is ascending by default; Descending flips the sign.
            Assert.True(new ByCost().Compare(copper, silver) < 0);
            Assert.True(new ByCost(SortDirection.Descending).Compare(copper, silver) > 0);
            Assert.True(new ByCost().Compare(cellar, copper) > 0);
            // ByTypeName puts Cellar after Silver and Silver after Estate, so it does not sort
            // alphabetically by card name.
            Assert.True(new ByTypeName().Compare(cellar, silver) > 0);
            Assert.True(new ByTypeName().Compare(silver, estate) > 0);
            Assert.True(new ByVictoryPoints().Compare(duchy, silver) > 0);
            Assert.True(new ByVictoryPoints().Compare(curse, estate) < 0);
            var ordered = new List<IPoints> { curse, estate, duchy, copper };
            ordered.Sort(new ForEndgame());
            // ForEndgame orders Duchy, Estate, Curse, then Copper.
            Assert.Equal(new IPoints[] { duchy, estate, curse, copper }, ordered);
        }
    }
}
