/*
 * Holds the plain bonuses a card grants and turns them into one line of text; both Any and Text
 * count Currency as no money when it equals a newly made Currency.
 */
using System.Collections.Generic;
using DominionBase.Properties;

namespace DominionBase.Players
{
    /// <summary>
    /// The plain "+" part of a card: cards drawn, Actions, Buys, money and Coffers.
    /// </summary>
    public class CardBenefit
    {
        public int Cards { get; set; }
        public int Actions { get; set; }
        public int Buys { get; set; }
        public int Coffers { get; set; }
        public Currency Currency { get; set; } = new Currency();

        /// <summary>
        /// True as soon as any single bonus is set, so a card that gives only Coffers still counts
        /// as having a benefit.
        /// </summary>
        public bool Any => Cards != 0 || Actions != 0 || Buys != 0 || Coffers != 0 || Currency != new Currency();

        /// <summary>
        /// For example "+1 Card, +2 Actions, +1 Coin".
        /// </summary>
        public string Text
        {
            get
            {
                var parts = new List<string>();
                // Parts are added in a fixed order (cards, Actions, Buys, money, Coffers), so
                // Cards 1, Actions 2 and one coin read "+1 Card, +2 Actions, +1 Coin".
                if (Cards != 0)
                    parts.Add($"+{Cards} {(Cards == 1 ? Resource.Card : Resource.Cards)}");
                if (Actions != 0)
                    parts.Add($"+{Actions} {(Actions == 1 ? Resource.Action : Resource.Actions)}");
                if (Buys != 0)
                    parts.Add($"+{Buys} {(Buys == 1 ? Resource.Buy : Resource.Buys)}");
                // Money is rendered through Currency's own text, with " Coin" added after it.
                if (Currency != new Currency())
                    parts.Add($"+{Currency} Coin");
                if (Coffers != 0)
                    parts.Add($"{Coffers:+0;-0} Coffers");
                // With nothing set, the result is an empty string.
                return string.Join(", ", parts);
            }
        }
    }
}
