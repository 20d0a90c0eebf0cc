/*
 * Implements an AI player that picks one bot strategy at setup and uses it to decide what to buy
 * and in what order to play cards, falling back to Standard behaviour for buying when no bot fits.
 * Setup keeps only the bots whose requirements the game satisfies, shuffles them and keeps the
 * first, or null if none qualify. FindBestCardToBuy and ShouldBuy defer to that bot when there is
 * one. GetPlayPriority scores a card through a chain of card-specific rules based on hand
 * contents, remaining actions and supply state, and otherwise uses the bot's CardPriorities table,
 * so it reads the selected bot directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DominionBase.Cards;
using DominionBase.Cards.Alchemy;
using DominionBase.Cards.DarkAges;
using DominionBase.Cards.Guilds;
using DominionBase.Cards.Hinterlands;
using DominionBase.Cards.Promotional;
using DominionBase.Cards.Seaside;
using DominionBase.Cards.Universal;
using DominionBase.Cards.Adventures;
using DominionBase.Cards.Base;
using DominionBase.Cards.Cornucopia;
using DominionBase.Cards.Empires;
using DominionBase.Cards.Intrigue;
using DominionBase.Cards.Prosperity;
using DominionBase.Currencies;
using DominionBase.Enums;
using DominionBase.Players.AI.Bots;
using DominionBase.Utilities;
using Game = DominionBase.Games.Game;

namespace DominionBase.Players.AI
{
    public partial class Combo : Standard
    {
        #region Properties

        public static new string AIName
        {
            get
            {
                return "Combo";
            }
        }
        public static new string AIDescription
        {
            get
            {
                return "Looks at any potential combo cards in the Kingdom cards and uses them if available.  Otherwise, it works like a Standard AI.";
            }
        }
        public override string AIType
        {
            get
            {
                // AIName is read by reflection on the runtime type with FlattenHierarchy, so a
                // subclass that hides AIName with its own static property reports its own name
                // here.
                string name = (string)GetType().GetProperty("AIName", BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy | BindingFlags.GetProperty).GetValue(null, null);
                // The bot name is added only in the Endgame phase, for example "Combo -- X"; when
                // no bot was selected the null-conditional yields null and the result is "Combo --
                // ".
                if (Phase == PhaseEnum.Endgame)
                    return name + " -- " + _selectedBot?.Name;
                return name;
            }
        }

        /// <summary>
        /// Set once in Setup; null means no bot's requirements were met, and buying then uses the
        /// Standard logic.
        /// </summary>
        private Bot _selectedBot = null;

        private readonly Dictionary<Guid, List<string>> _choiceState = new Dictionary<Guid, List<string>>();

        #endregion

        #region Constructors

        public Combo(Game game, string name)
            : base(game, name)
        {
        }
        public Combo(Game game, string name, IPlayer realThis)
            : base(game, name, realThis)
        {
        }

        #endregion

        #region Methods

        internal override void Setup(IGame game, IPlayer realThis)
        {
            // RequirementsSatisfied filters bots against this game; shuffling and then taking
            // FirstOrDefault picks one qualifying bot at random, or null for an empty list.
            List<Bot> bots = Bot.ParseBots().Where(b => b.RequirementsSatisfied(game)).ToList();
            bots.Shuffle();
            _selectedBot = bots.FirstOrDefault();
            base.Setup(game, realThis);
        }

        protected override IBuyable FindBestCardToBuy(List<IBuyable> buyables)
        {
            if (_selectedBot == null)
                return base.FindBestCardToBuy(buyables);
            return _selectedBot.FindCardToBuy(_Game, RealThis, buyables);
        }
        protected override bool ShouldBuy(Type type)
        {
            // With a bot, only the types in its Required collection are approved, and a false from
            // the bot is final; the base check is consulted only when no bot is selected.
            return _selectedBot?.Required.Contains(type) ?? base.ShouldBuy(type);
        }

        protected override bool ShouldPlay(ICard card)
        {
            // Copper is held back in three cases and played otherwise; other cards use the base
            // rule.
            if (card is Copper)
            {
                // Skipped when the trashing token is set, there are no junk cards, Copper is the
                // only one in hand, and the card wanted with one coin less is the card under the
                // trashing token. For example, with 5 potential coins, if the desired card at 4 is
                // that card, the Copper stays in hand.
                if (IsTrashingTokenSet() && CountCrapCards() == 0 && RealThis.Hand[Cards.Universal.TypeClass.Copper].Count == 1 && GetDesiredCard(GetTotalPotentialCurrency() + new Coin(-1), false) == GetTrashingTokenOn())
                    return false;
                // A true result from HandlePossibleGrandMarketBuy is enough to keep the Copper out
                // of play.
                if (HandlePossibleGrandMarketBuy())
                    return false;
                // Skipped when Silver is in hand, there is a single buy, a Sauna is in play or set
                // aside, and one coin less still yields the same desired card. For example, if 6
                // and 5 coins both lead to the same card, the Copper's coin adds nothing to the
                // buy.
                if (RealThis.Hand[Cards.Universal.TypeClass.Silver].Count > 0 && Buys == 1 && InPlayAndSetAside[Cards.Promotional.TypeClass.Sauna].Count > 0 && GetDesiredCard(GetTotalPotentialCurrency(), false) == GetDesiredCard(GetTotalPotentialCurrency() - new Coin(1), false))
                    return false;
                return true;
            }
            return base.ShouldPlay(card);
        }

        protected override Card FindBestCardToPlay(IEnumerable<Card> cards)
        {
            return GetNextActionToPlay(cards);
        }

        protected int GetPlayPriority(Type t)
        {
            // Builds a fresh instance for scoring, so the reference checks against hand cards
            // further down never match this instance.
            return GetPlayPriority(Card.CreateInstance(t));
        }
        /// <summary>
        /// The checks run in order and the first block that returns decides. A block whose
        /// condition fails falls through to later blocks and finally to the bot table. Several
        /// cases return another card's priority plus or minus one so that they rank just beside
        /// that card.
        /// </summary>
        protected int GetPlayPriority(Card card)
        {
            if (card is Apothecary || card is Cards.Alchemy2ndEdition.Apothecary)
            {
                if (GetKnownTopCards() == 0)
                    return 3;
            }
            if (card is Cartographer || card is Cards.Hinterlands2ndEdition.Cartographer)
            {
                if (GetKnownTopCards() == 0)
                    return 3;
            }
            if (card is Catacombs || card is Cards.DarkAges2ndEdition.Catacombs)
            {
                // ActionsAvailable() > 1 means an action remains after this card is played, so
                // drawing terminals such as this one get a moderate 6 instead of their table
                // value.
                if (ActionsAvailable() > 1)
                    return 6;
            }
            if (card is Chancellor)
            {
                if (ActionsAvailable() > 1)
                    return GetPlayPriority(Cards.Prosperity.TypeClass.CountingHouse) - 1;
            }
            if (card is Chapel)
            {
                // Reads the bot's strategy flags for Chapel; 18 applies only with
                // AggressiveTrashing, a hand card with trash priority below 16, and this being the
                // last available action.
                if (_selectedBot.RuleStrategies[card.Type].HasFlag(BotRuleStrategy.AggressiveTrashing) && RealThis.Hand.Any(c => GetTrashPriority(c) < 16))
                {
                    if (ActionsAvailable() == 1)
                        return 18;
                }
            }
            if (card is Conspirator)
            {
                if (RealThis.ActionsPlayed >= 2)
                    return 7;
            }
            if (card is CouncilRoom)
            {
                // Council Room always returns here: 6 with a spare action and a positive CountAll,
                // otherwise 25.
                if (ActionsAvailable() > 1 && CountAll(null, null, true, true) > 0)
                    return 6;
                return 25;
            }
            if (card is Courtyard)
            {
                if (ActionsAvailable() > 1)
                    return 10;
            }
            if (card is Crossroads || card is Cards.Hinterlands2ndEdition.Crossroads)
            {
                // Counts hand actions other than Crossroads, Nobles, Great Hall and Mill. If more
                // remain than there are terminals in hand, it returns 30. For example, 4 actions
                // including 1 Crossroads and 1 Great Hall leave 2; with 1 terminal in hand the
                // result is 30.
                if (RealThis.Hand[Categories.Action].Count - RealThis.Hand[c => c is Crossroads || c is Cards.Hinterlands2ndEdition.Crossroads].Count - RealThis.Hand[Cards.Intrigue.TypeClass.Nobles].Count - RealThis.Hand[Cards.Intrigue.TypeClass.GreatHall].Count - RealThis.Hand[Cards.Intrigue2ndEdition.TypeClass.Mill].Count > RealThis.Hand[Traits.Terminal].Count)
                    return 30;
            }
            if (card is Crown)
            {
                // In either buy phase Crown is scored 1 without inspecting the hand.
                if (Phase == PhaseEnum.Buy || Phase == PhaseEnum.BuyTreasure)
                    return 1;
                int actionCount = 0;
                foreach (Card c in RealThis.Hand)
                {
                    // Skips this Crown itself by reference, so other Crowns in hand still count.
                    if (!ReferenceEquals(c, card))
                    {
                        // Another throne-style card in hand makes this Crown score 0.
                        if (c is ThroneRoom || c is Cards.Base2ndEdition.ThroneRoom || c is KingsCourt || c is Cards.Prosperity2ndEdition.KingsCourt || c is Crown)
                            return 0;
                        // Library, Watchtower and Jack of All Trades are not counted as action
                        // targets.
                        if (c.Category.HasFlag(Categories.Action) && !(c is Library) && !(c is Watchtower) && !(c is Cards.Prosperity2ndEdition.Watchtower) && !(c is JackOfAllTrades) && !(c is Cards.Hinterlands2ndEdition.JackOfAllTrades))
                        {
                            actionCount++;
                        }
                    }
                }
                // With no target Crown scores 0; with at least one it falls through to the bot
                // table.
                if (actionCount == 0)
                    return 0;
            }
            if (card is Embassy)
            {
                if (ActionsAvailable() > 1 && RealThis.CanDraw)
                    return 6;
            }
            if (card is Envoy || card is Cards.Promotional2ndEdition.Envoy)
            {
                if (ActionsAvailable() > 1)
                    return 8;
            }
            if (card is Estate && IsEstateTokenPlaced())
            {
                // Recurses through the Type overload, so the Estate scores as the card type the
                // estate token sits on.
                return GetPlayPriority(GetEstateTokenOn().Type);
            }
            if (card is Graverobber || card is Cards.DarkAges2ndEdition.Graverobber)
            {
                // Graverobber scores 0 with exactly two actions in hand, or when every action in
                // hand is terminal outside the early game.
                if (RealThis.Hand[Categories.Action].Count == 2 || (RealThis.Hand[Categories.Action].Count == RealThis.Hand[Traits.Terminal].Count && !StillInEarlyGame()))
                    return 0;
            }
            if (card is Hermit || card is Cards.DarkAges2ndEdition.Hermit)
            {
                // With the BigTurnBridge strategy and fewer than 6 cards in hand, Hermit ranks
                // just below Bridge.
                if (_selectedBot.RuleStrategies[Cards.DarkAges.TypeClass.Hermit].HasFlag(BotRuleStrategy.BigTurnBridge) && RealThis.Hand.Count < 6)
                    return GetPlayPriority(Cards.Intrigue.TypeClass.Bridge) - 1;
            }
            if (card is HuntingGrounds)
            {
                if (ActionsAvailable() > 1)
                    return 6;
            }
            if (card is Ironworks)
            {
                // The 4-coin currency only asks what would be gained at that cost. If that card is
                // an Action and Ironworks wants to be played, it returns 14; the currency is
                // disposed either way.
                using (Currency fourCost = new Currency(4, 0, 0))
                {
                    if (WantsToBePlayed(card))
                    {
                        if (GetDesiredCard(fourCost, false)?.Category.HasFlag(Categories.Action) == true)
                        {
                            return 14;
                        }
                    }
                }
            }
            if (card is JackOfAllTrades || card is Cards.Hinterlands2ndEdition.JackOfAllTrades)
            {
                if (ActionsAvailable() > 1)
                    return 5;
            }
            if (card is Journeyman || card is Cards.Guilds2ndEdition.Journeyman)
            {
                if (ActionsAvailable() > 1)
                    return 6;
            }
            if (card is Library)
            {
                // Library scores 5 only with exactly 2 actions available and every action in hand
                // terminal.
                if (ActionsAvailable() == 2 && RealThis.Hand[Categories.Action].Count == RealThis.Hand[Traits.Terminal].Count)
                    return 5;
            }
            if (card is Margrave)
            {
                if (ActionsAvailable() > 1 && RealThis.CanDraw)
                    return 6;
            }
            if (card is MarketSquare || card is Cards.DarkAges2ndEdition.MarketSquare)
            {
                // Market Square returns 40 when the hand holds Apprentice, or a RemoveFromHand
                // card while fewer than 3 Golds are owned, or Moneylender with Copper in hand
                // under the same Gold limit, or a RemoveFromHand card alongside Madman.
                if (RealThis.Hand.Any(c => c is Apprentice || c is Cards.Alchemy2ndEdition.Apprentice ||
                 (c.Traits.HasFlag(Traits.RemoveFromHand) && CountAll(null, cg => cg is Gold, true, false) < 3) ||
                 ((c is Moneylender || c is Cards.Base2ndEdition.Moneylender) && RealThis.Hand[Cards.Universal.TypeClass.Copper].Any() && CountAll(null, cg => cg is Gold, true, false) < 3) ||
                 (c.Traits.HasFlag(Traits.RemoveFromHand) && RealThis.Hand[cH => cH is Madman || cH is Cards.DarkAges2ndEdition.Madman].Any())))
                    return 40;
            }
            if (card is Menagerie || card is Cards.Cornucopia2ndEdition.Menagerie)
            {
                // Looks for duplicates among the other hand cards. With none it returns 0. With
                // duplicates it returns 1000 if an action is spare or another wanted non-terminal
                // action (not Menagerie or Shanty Town) can follow, and otherwise falls through.
                if (GetMultiples(RealThis.Hand, c => !ReferenceEquals(c, card)).Any())
                {
                    if (ActionsAvailable() > 1)
                        return 1000;
                    if (RealThis.Hand.Any(c => !(c is Menagerie || c is Cards.Cornucopia2ndEdition.Menagerie) && c.Category.HasFlag(Categories.Action) && !c.Traits.HasFlag(Traits.Terminal) && !(c is ShantyTown) && WantsToBePlayed(c)))
                    {
                        return 1000;
                    }
                }
                else
                {
                    return 0;
                }
            }
            if (card is Messenger)
            {
                if (ActionsAvailable() > 1)
                {
                    return GetPlayPriority(Cards.Prosperity.TypeClass.CountingHouse) - 1;
                }
            }
            if (card is Minion)
            {
                if (ActionsAvailable() > 1)
                    return 35;
            }
            if (card is Moneylender || card is Cards.Base2ndEdition.Moneylender)
            {
                // Moneylender with no Copper to trash returns 100.
                if (!RealThis.Hand[Cards.Universal.TypeClass.Copper].Any())
                    return 100;
            }
            if (card is Peddler)
            {
                // The two blocks share one condition, a single Peddler and the Combo strategy, so
                // Stonemason is checked first: Peddler ranks just above Stonemason, or else just
                // above Expand.
                if (RealThis.Hand[Cards.Prosperity.TypeClass.Peddler].Count == 1 && _selectedBot.RuleStrategies[Cards.Prosperity.TypeClass.Peddler].HasFlag(BotRuleStrategy.Combo))
                {
                    if (RealThis.Hand.Any(c => c is Stonemason))
                    {
                        return GetPlayPriority(Cards.Guilds.TypeClass.Stonemason) + 1;
                    }
                }
                if (RealThis.Hand[Cards.Prosperity.TypeClass.Peddler].Count == 1 && _selectedBot.RuleStrategies[Cards.Prosperity.TypeClass.Peddler].HasFlag(BotRuleStrategy.Combo))
                {
                    if (RealThis.Hand.Any(c => c is Expand))
                    {
                        return GetPlayPriority(Cards.Prosperity.TypeClass.Expand) + 1;
                    }
                }
            }
            if (card is Prince)
            {
                using (Currency cardCap = new Currency(4, 0, 0))
                {
                    // Candidates are non-Duration actions costing at most 4 coins; only when
                    // exactly one exists does Prince rank just below that card.
                    IOrderedEnumerable<Card> actions = RealThis.Hand.Where(c => c.Category.HasFlag(Categories.Action) && RealThis._Game.ComputeCost(c) <= cardCap && !c.Category.HasFlag(Categories.Duration)).OrderByDescending(GetTrashPriority);
                    if (actions.Count() == 1)
                    {
                        return GetPlayPriority(actions.First()) - 1;
                    }
                }
            }
            if (card is Rabble || card is Cards.Prosperity2ndEdition.Rabble)
            {
                // With no draw possible Rabble returns 50; the CanDraw test on the next branch is
                // then always true.
                if (!RealThis.CanDraw)
                    return 50;
                if (ActionsAvailable() > 1 && RealThis.CanDraw)
                    return 6;
            }
            if (card is Ranger || card is Cards.Adventures2ndEdition.Ranger)
            {
                if (!RealThis.CanDraw)
                    return 100;
                if (ActionsAvailable() > 1)
                    return 8;
            }
            if (card is Rats || card is Cards.DarkAges2ndEdition.Rats)
            {
                // Fortress in hand puts Rats just below Fortress, ahead of every other Rats rule.
                if (RealThis.Hand.Any(c => c is Fortress))
                {
                    return GetPlayPriority(Cards.DarkAges.TypeClass.Fortress) - 1;
                }
                if (!WantsToBePlayed(card) || RealThis.Hand.Count(c => c is Rats || c is Cards.DarkAges2ndEdition.Rats) <= 1)
                {
                    // Returns 100 when the hand holds a trash-for-benefit card or Death Cart, or
                    // Chapel while the player does not own exactly one Rats, provided Rats is
                    // unwanted or is the only one in hand.
                    if (RealThis.Hand.Any(c => c.Traits.HasFlag(Traits.TrashForBenefit)) || (RealThis.Hand.Any(c => c is Cards.DarkAges.DeathCart) || (RealThis.Hand.Any(c => c is Chapel) && RealThis.CountAll(null, c => c is Rats || c is Cards.DarkAges2ndEdition.Rats, true, false) != 1)))
                        return 100;
                }
            }
            if (card is RoyalBlacksmith)
            {
                if (ActionsAvailable() > 1)
                    return 6;
            }
            if (card is Scavenger || card is Cards.DarkAges2ndEdition.Scavenger)
            {
                if (ActionsAvailable() > 1)
                    return GetPlayPriority(Cards.Prosperity.TypeClass.CountingHouse) - 1;
            }
            if (card is SeaHag || card is Cards.Seaside2ndEdition.SeaHag)
            {
                // Once the Curse pile is empty, Sea Hag returns 1000.
                if (_Game.Table.Curse.Count == 0)
                    return 1000;
            }
            if (card is ShantyTown)
            {
                // Shanty Town always returns here: 1000 when it is not wanted, else 0.
                if (!WantsToBePlayed(card))
                    return 1000;
                return 0;
            }
            if (card is SmallCastle)
            {
                // Scores 22 only when the table has a Castles pile and at most 2 castles are left
                // in it.
                if (_Game.Table.TableEntities.ContainsKey(Cards.Empires.TypeClass.Castles) && _Game.Table[Cards.Empires.TypeClass.Castles].Count <= 2)
                {
                    return 22;
                }
            }
            if (card is Smithy)
            {
                if (ActionsAvailable() > 1)
                    return 6;
            }
            if (card is Soothsayer || card is Cards.Guilds2ndEdition.Soothsayer)
            {
                if (_Game.Table.Curse.Count == 0)
                {
                    // With no Curses left, Soothsayer takes Moat's priority.
                    return GetPlayPriority(Cards.Base.TypeClass.Moat);
                }
            }
            if (card is SpiceMerchant || card is Cards.Hinterlands2ndEdition.SpiceMerchant)
            {
                // Spice Merchant returns 1000 when no hand card has trash priority below 16.
                if (!RealThis.Hand.Any(c => GetTrashPriority(c) < 16))
                    return 1000;
            }
            if (card is Squire || card is Cards.DarkAges2ndEdition.Squire)
            {
                if (ActionsAvailable() > 1)
                    return 32;
                // Same idea as Crossroads: non-Squire actions in hand outnumbering terminals give
                // 32.
                if (RealThis.Hand[Categories.Action].Count - RealThis.Hand.Count(c => c is Squire || c is Cards.DarkAges2ndEdition.Squire) > RealThis.Hand.Count(c => c.Traits.HasFlag(Traits.Terminal)))
                    return 32;
                // This amount of 1000 coins and 1 potion only tests whether
                // any Attack can be gained, and Squire goes to 40 when there is one, the player
                // owns no Attack and has Amulet in hand.
                using (Currency unlimitedCost = new Currency(1000, 1, 0))
                {
                    if (GetBestCardInSupplyFor(RealThis, Categories.Attack, unlimitedCost, false, null) != null)
                    {
                        if (RealThis.CountAll(null, c => c.Category.HasFlag(Categories.Attack), true, false) == 0)
                        {
                            if (RealThis.Hand.Any(c => c is Amulet))
                            {
                                return 40;
                            }
                        }
                    }
                }
            }
            if (card is Stables || card is Cards.Hinterlands2ndEdition.Stables)
            {
                // Stables with no Treasure in hand returns 1000.
                if (!RealThis.Hand.Any(c => c.Category.HasFlag(Categories.Treasure)))
                    return 1000;
            }
            if (card is Tactician || card is Cards.Seaside2ndEdition.Tactician)
            {
                if (ActionsAvailable() > 1)
                    return 100;
            }
            if (card is Watchtower || card is Cards.Prosperity2ndEdition.Watchtower)
            {
                // Watchtower scores 35 with more than two actions available and 20 with exactly
                // two.
                if (ActionsAvailable() > 2)
                    return 35;
                if (ActionsAvailable() > 1)
                    return 20;
            }
            if (card is Wharf)
            {
                if (ActionsAvailable() > 1)
                    return 6;
            }
            if (card is Witch)
            {
                // With no Curses left, Witch takes Moat's priority.
                if (_Game.Table.Curse.Count == 0)
                    return GetPlayPriority(Cards.Base.TypeClass.Moat);
            }
            // The fallback matches the exact card Type in the bot's CardPriorities, and a card
            // type with no entry scores 0.
            return _selectedBot.CardPriorities.FirstOrDefault(c => c.CardType == card.Type)?.PlayPriority ?? 0;
        }

        #endregion
    }
}
