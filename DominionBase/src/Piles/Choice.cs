using System;
using System.Collections.Generic;
using System.Linq;
using DominionBase.Cards;
using DominionBase.Enums;
using DominionBase.Properties;

namespace DominionBase.Piles
{
    /// <summary>
    /// A question put to a player: pick cards, a supply pile, or options, between Minimum and
    /// Maximum of them.
    /// </summary>
    public class Choice
    {
        /// <summary>
        /// Cards to pick from: a hand choice when they are all in the player's hand.
        /// </summary>
        public Choice(string text, ICardBase source, IEnumerable<Card> cards, ChoiceOutcome outcome, IPlayer player, bool isOrdered = false, bool isSpecific = false, int minimum = 0, int maximum = 1)
            : this(text, source, outcome, player, minimum, maximum)
        {
            Cards = new CardCollection(cards);
            IsOrdered = isOrdered;
            IsSpecific = isSpecific;
            ChoiceType = Cards.All(c => player.Hand.Contains(c)) ? ChoiceType.HandChooser : ChoiceType.PileChooser;
        }

        /// <summary>
        /// One supply pile to pick, or none when optional.
        /// </summary>
        public Choice(string text, ICardBase source, SupplyCollection supplies, ChoiceOutcome outcome, IPlayer player, bool isOptional)
            : this(text, source, outcome, player, isOptional ? 0 : 1, 1)
        {
            Supplies = supplies;
            ChoiceType = ChoiceType.SupplyChooser;
        }

        /// <summary>
        /// Options to pick, about the given cards.
        /// </summary>
        public Choice(string text, ICardBase source, ICardBaseCollection cardTriggers, List<string> options, IPlayer player, int minimum = 1, int maximum = 1, ChoiceOutcome outcome = ChoiceOutcome.Select)
            : this(text, source, outcome, player, minimum, maximum)
        {
            CardTriggers = cardTriggers;
            Options = options;
            ChoiceType = ChoiceType.GenericSimpleChoice;
        }

        public Choice(string text, ICardBase source, ICardBase cardTrigger, List<string> options, IPlayer player, int minimum = 1, int maximum = 1)
            : this(text, source, new ICardBaseCollection { cardTrigger }, options, player, minimum, maximum)
        {
        }

        private Choice(string text, ICardBase source, ChoiceOutcome outcome, IPlayer player, int minimum, int maximum)
        {
            Text = text;
            CardSource = source;
            ChoiceOutcome = outcome;
            PlayerSource = player;
            Minimum = minimum;
            Maximum = maximum;
        }

        /// <summary>
        /// A choice between Yes and No.
        /// </summary>
        public static Choice CreateYesNoChoice(string text, ICardBase source, ICardBase cardTrigger, IPlayer player, EventArgs eventArgs)
        {
            return new Choice(text, source, cardTrigger, new List<string> { Resource.Yes, Resource.No }, player);
        }

        public string Text { get; }
        public ICardBase CardSource { get; }
        public IPlayer PlayerSource { get; }
        public ChoiceType ChoiceType { get; }
        public ChoiceOutcome ChoiceOutcome { get; }
        public int Minimum { get; }
        public int Maximum { get; }
        public bool IsOrdered { get; }
        public bool IsSpecific { get; }
        public CardCollection Cards { get; } = new CardCollection();
        public SupplyCollection Supplies { get; } = new SupplyCollection();
        public List<string> Options { get; } = new List<string>();
        public ICardBaseCollection CardTriggers { get; } = new ICardBaseCollection();

        /// <summary>
        /// The cards of a choice from a pile other than the hand.
        /// </summary>
        public CardCollection Pile => Cards;

        /// <summary>
        /// True when there is nothing to pick from.
        /// </summary>
        public bool IsEmpty => Cards.Count == 0 && Supplies.Count == 0 && Options.Count == 0;
    }

    /// <summary>
    /// The answer to a choice: the cards, the options, or the supply pile picked.
    /// </summary>
    public class ChoiceResult
    {
        public ChoiceResult()
        {
        }

        public ChoiceResult(List<string> options)
        {
            Options = options;
        }

        public ChoiceResult(CardCollection cards)
        {
            Cards = cards;
        }

        public ChoiceResult(ISupply supply)
        {
            Supply = supply;
        }

        public CardCollection Cards { get; } = new CardCollection();
        public List<string> Options { get; } = new List<string>();
        public ISupply Supply { get; }
    }
}
