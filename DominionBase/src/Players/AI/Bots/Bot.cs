/*
 * Builds AI player profiles from two XML resources embedded in the assembly: per-card play and
 * discard priorities, and per-bot buy rules. ParseBots reads the card priorities first and adds
 * the same priority entries to every bot it then builds from the player nodes, turning each buy
 * entry into a rule keyed by card type. RequirementsSatisfied tells whether a game has the player
 * count and the cards a bot relies on. FindCardToBuy picks the first rule whose card is on offer
 * and whose conditions all hold. Both XML passes run in parallel, so the order of the returned
 * bots is not fixed.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml;
using DominionBase.Cards;
using DominionBase.Enums;

namespace DominionBase.Players.AI.Bots
{
    public class Bot
    {
        public string Name { get; set; }
        public string Author { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Filled from the TwoPlayer, ThreePlayer and FourPlayer type flags; if none are present
        /// the list stays empty and RequirementsSatisfied is never true.
        /// </summary>
        public List<int> PlayerCount { get; set; } = new List<int>();
        /// <summary>
        /// Every card type whose image name matched a buy entry; each must be present on the table
        /// for RequirementsSatisfied to pass.
        /// </summary>
        public HashSet<Type> Required { get; set; } = new HashSet<Type>();
        /// <summary>
        /// Keyed by card type; a later buy entry for the same card overwrites an earlier strategy.
        /// </summary>
        public BotRuleStrategyCollection RuleStrategies { get; set; } = new BotRuleStrategyCollection();
        /// <summary>
        /// Kept in document order, which matters because FindCardToBuy takes the first allowed
        /// rule.
        /// </summary>
        public BotRuleCollection Rules { get; set; } = new BotRuleCollection();
        public List<CardPriority> CardPriorities { get; set; } = new List<CardPriority>();
        public BotStrategies Strategies { get; set; }

        /// <summary>
        /// Never returns false: null means no rule names the type.
        /// </summary>
        public bool? ShouldBuy(Type type)
        {
            return Rules.Any(r => r.Buyable == type) ? (bool?) true : null;
        }

        public static BotCollection ParseBots()
        {
            // One lookup list serves both passes: priorities match it by Name, buy rules by
            // ImageName.
            var allCards = ItemCollection<Card>.GetAllCards(c => c.Location == Location.General || c.Location == Location.Kingdom || c.Location == Location.LandscapeCard || c.Location == Location.Special, EditionUsage.SecondPriority).ToList();

            var assembly = Assembly.GetExecutingAssembly();
            // With a null resolver, external DTDs and entities referenced by the resource are not
            // fetched.
            var document = new XmlDocument { XmlResolver = null };
            using (var fileStream = assembly.GetManifestResourceStream("DominionBase.Resources.CardSettings.xml"))
            {
                var xmlReaderSettings = new XmlReaderSettings() { XmlResolver = null };

                using (var xmlReader = XmlReader.Create(fileStream, xmlReaderSettings))
                {
                    document.Load(xmlReader);
                }
            }
            // A concurrent bag is needed because Parallel.ForEach adds from several threads at
            // once.
            var cardPriorities = new ConcurrentBag<CardPriority>();

            var cards = document.SelectNodes("cardCollection/card");
            if (cards != null)
                Parallel.ForEach(cards.Cast<XmlNode>(), node =>
                {
                    if (node.Attributes == null)
                        return;
                    string name = node.Attributes["name"].Value;
                    IRandomizable card = allCards.FirstOrDefault(c => c.Name == name);
                    if (card == null)
                        return;

                    int playPriority;
                    int discardPriority;
                    // Both priorities must parse as integers or the card gets no entry;
                    // discardPriority is only parsed if playPriority succeeded.
                    if (!int.TryParse(node.SelectSingleNode("playPriority")?.InnerText, out playPriority)
                        || !int.TryParse(node.SelectSingleNode("discardPriority")?.InnerText, out discardPriority))
                        return;

                    cardPriorities.Add(new CardPriority { Name = name, CardType = card.Type, PlayPriority = playPriority, DiscardPriority = discardPriority });
                });


            document = new XmlDocument { XmlResolver = null };
            using (Stream fileStream = assembly.GetManifestResourceStream("DominionBase.Resources.DomBots.xml"))
            {
                var xmlReaderSettings = new XmlReaderSettings() { XmlResolver = null };
                using (var xmlReader = XmlReader.Create(fileStream, xmlReaderSettings))
                {
                    document.Load(xmlReader);
                }
            }
            var parsedBots = new ConcurrentBag<Bot>();
            var bots = document.SelectNodes("playerCollection/player");
            if (bots != null)
                Parallel.ForEach(bots.Cast<XmlNode>(), node =>
                {
                    // Player nodes that contain a start_state element are skipped entirely.
                    if (node.Attributes == null || node.SelectSingleNode("start_state") != null)
                        return;

                    var bot = new Bot()
                    {
                        Name = node.Attributes?["name"].Value,
                        Author = node.Attributes?["author"].Value,
                        Description = node.Attributes?["description"].Value.Replace("XXXX", "\n")
                    };
                    // Each bot receives every parsed card priority, not just those for cards it
                    // buys.
                    bot.CardPriorities.AddRange(cardPriorities);

                    if (node.SelectSingleNode("type[@name='AppliesPPR']") != null)
                        bot.Strategies |= BotStrategies.AppliesPPR;
                    if (node.SelectSingleNode("type[@name='Attacking']") != null)
                        bot.Strategies |= BotStrategies.Attacking;
                    if (node.SelectSingleNode("type[@name='TwoPlayer']") != null)
                        bot.PlayerCount.Add(2);
                    if (node.SelectSingleNode("type[@name='ThreePlayer']") != null)
                        bot.PlayerCount.Add(3);
                    if (node.SelectSingleNode("type[@name='FourPlayer']") != null)
                        bot.PlayerCount.Add(4);

                    // A single buy entry naming an unknown card drops the whole bot, not just that
                    // rule.
                    bool dismiss = false;
                    var buyNodes = node.SelectNodes("buy");
                    if (buyNodes != null)
                        foreach (XmlNode buyNode in buyNodes)
                        {
                            if (buyNode.Attributes == null)
                                continue;
                            // Underscores, dollar signs and spaces are stripped, so "Throne_Room"
                            // becomes "ThroneRoom" and is then compared case-insensitively with
                            // each card's ImageName.
                            string mappedName = MapCardName(buyNode.Attributes["name"].Value);

                            var matchingCards = allCards.Where(c => c.ImageName.ToUpperInvariant() == mappedName.ToUpperInvariant()).ToList();
                            // All matching types are required, but the rule below uses only the
                            // first match.
                            foreach (var matchingType in matchingCards.Select(c => c.Type))
                            {
                                bot.Required.Add(matchingType);
                            }
                            Type buyable = matchingCards.Select(c => c.Type).FirstOrDefault();
                            if (buyable == null)
                            {
                                dismiss = true;
                                break;
                            }

                            BotRuleStrategy strategy;
                            // The strategy attribute is optional and parsed case-insensitively; a
                            // missing or unknown value stores nothing.
                            if (Enum.TryParse(buyNode.Attributes["strategy"]?.Value, true, out strategy))
                            {
                                bot.RuleStrategies[buyable] = strategy;
                            }

                            var rule = new BotRule { Buyable = buyable };
                            // A rule's conditions are combined with AND by BuyAllowed.
                            foreach (var conditionNode in buyNode.SelectNodes("condition"))
                            {
                                var condition = new BotRuleCondition((XmlNode)conditionNode);
                                rule.Conditions.Add(condition);
                            }
                            bot.Rules.Add(rule);
                        }
                    if (!dismiss)
                        parsedBots.Add(bot);
                });
            return new BotCollection(parsedBots);
        }

        /// <summary>
        /// A null game never qualifies; otherwise the player count must be listed and every
        /// required type must appear among the types of some table entity.
        /// </summary>
        public bool RequirementsSatisfied(IGame game)
        {
            if (game == null)
                return false;

            return PlayerCount.Contains(game.Players.Count)
                   && Required.All(item => game.Table.TableEntities.Any(e => e.Value.Types.Contains(item)));
        }

        /// <summary>
        /// Rules are tried in list order; BuyAllowed already ensures a pile with the rule's card
        /// type is present, so the lookup below finds that pile. Returns null when no rule allows a
        /// buy.
        /// </summary>
        public IBuyable FindCardToBuy(IGame game, IPlayer player, List<IBuyable> buyables)
        {
            var allowRule = Rules.FirstOrDefault(r => r.BuyAllowed(game, player, buyables));
            if (allowRule == null)
                return null;
            return buyables.FirstOrDefault(b => b.TopCard.Type == allowRule.Buyable);
        }

        /// <summary>
        /// Null stays null; for example "Grand_Market" maps to "GrandMarket".
        /// </summary>
        internal static string MapCardName(string cardName)
        {
            return cardName?.Replace("_", "").Replace("$", "").Replace(" ", "");
        }
    }

    /// <summary>
    /// Plain list of bots with the standard List constructors.
    /// </summary>
    public class BotCollection : List<Bot>
    {
        public BotCollection()
        {
        }

        public BotCollection(int capacity) : base(capacity)
        {
        }

        public BotCollection(IEnumerable<Bot> collection) : base(collection)
        {
        }
    }
}
