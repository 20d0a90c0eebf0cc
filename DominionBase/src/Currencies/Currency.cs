/*
 * Models money as three separate kinds, coins, potions and debt, each held in a small mutable
 * unit, and Currency bundles one unit of each kind. Arithmetic on Currency always builds a new
 * object from the values, so a result never holds its operands' units. Comparison comes in two
 * forms. The <= and >= operators hold only when every kind agrees, while CompareTo gives a total
 * order by coins first. Cost is a Currency that also carries two flags for the card or event it
 * prices.
 */
using System;
using DominionBase.Currencies;

namespace DominionBase.Currencies
{
    /// <summary>
    /// One kind of money with its amount; amounts of a kind compare by value.
    /// </summary>
    public abstract class CurrencyUnit
    {
        protected CurrencyUnit(int value)
        {
            Value = value;
        }

        public int Value { get; set; }

        /// <summary>
        /// These compare only Value, so a Coin and a Debt with equal Value count as the same size
        /// here.
        /// </summary>
        public static bool operator >=(CurrencyUnit a, CurrencyUnit b) => a.Value >= b.Value;
        public static bool operator <=(CurrencyUnit a, CurrencyUnit b) => a.Value <= b.Value;

        public override string ToString() => Value.ToString();
    }

    public class Coin : CurrencyUnit
    {
        public Coin(int value = 0) : base(value) { }
    }

    public class Potion : CurrencyUnit
    {
        public Potion(int value = 0) : base(value) { }
    }

    public class Debt : CurrencyUnit
    {
        public Debt(int value = 0) : base(value) { }
    }
}

namespace DominionBase
{
    /// <summary>
    /// An amount of coins, potions and debt. One is at most another when each kind is at most the
    /// other's; equal amounts are equal.
    /// </summary>
    public class Currency : IComparable<Currency>
    {
        public Currency(int coin = 0, int potion = 0, int debt = 0)
        {
            Coin = new Coin(coin);
            Potion = new Potion(potion);
            Debt = new Debt(debt);
        }

        public Coin Coin { get; }
        public Potion Potion { get; }
        public Debt Debt { get; }

        public static implicit operator Currency(Coin coin) => new Currency(coin.Value);

        /// <summary>
        /// Each kind is added on its own: (3 coins, 1 potion) + (2 coins) gives 5 coins and 1
        /// potion. Subtraction works the same way and is not clamped at zero.
        /// </summary>
        public static Currency operator +(Currency a, Currency b) =>
            new Currency(a.Coin.Value + b.Coin.Value, a.Potion.Value + b.Potion.Value, a.Debt.Value + b.Debt.Value);

        public static Currency operator -(Currency a, Currency b) =>
            new Currency(a.Coin.Value - b.Coin.Value, a.Potion.Value - b.Potion.Value, a.Debt.Value - b.Debt.Value);

        /// <summary>
        /// This is not a total order. For (4 coins, 0 potions) and (3 coins, 1 potion), neither
        /// &lt;= holds, yet CompareTo ranks the 4-coin amount higher.
        /// </summary>
        public static bool operator <=(Currency a, Currency b) =>
            a.Coin.Value <= b.Coin.Value && a.Potion.Value <= b.Potion.Value && a.Debt.Value <= b.Debt.Value;

        public static bool operator >=(Currency a, Currency b) => b <= a;

        /// <summary>
        /// A null on either side is handled here: null equals only null, and a non-null left side
        /// uses Equals, which is false for a null right side.
        /// </summary>
        public static bool operator ==(Currency a, Currency b) => a is null ? b is null : a.Equals(b);

        public static bool operator !=(Currency a, Currency b) => !(a == b);

        public override bool Equals(object obj) =>
            obj is Currency c && c.Coin.Value == Coin.Value && c.Potion.Value == Potion.Value && c.Debt.Value == Debt.Value;

        /// <summary>
        /// Hashes the same three values that Equals compares, so equal amounts give equal hashes.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(Coin.Value, Potion.Value, Debt.Value);

        /// <summary>
        /// Orders by coins, then potions, then debt.
        /// </summary>
        public int CompareTo(Currency other)
        {
            int compare = Coin.Value.CompareTo(other.Coin.Value);
            if (compare == 0)
                compare = Potion.Value.CompareTo(other.Potion.Value);
            if (compare == 0)
                compare = Debt.Value.CompareTo(other.Debt.Value);
            return compare;
        }

        public override string ToString()
        {
            // Coins are always shown; potions and debt are shown only when positive. So 3 coins, 1
            // potion and 2 debt reads 3+1P+2D, and an empty amount reads 0.
            string text = Coin.Value.ToString();
            if (Potion.Value > 0)
                text += $"+{Potion.Value}P";
            if (Debt.Value > 0)
                text += $"+{Debt.Value}D";
            return text;
        }
    }

    /// <summary>
    /// The price of a card or event.
    /// </summary>
    public class Cost : Currency
    {
        /// <summary>
        /// Equality and ordering come from Currency, so Special and CanOverpay do not affect ==,
        /// Equals or CompareTo.
        /// </summary>
        public Cost(int coin = 0, int potion = 0, int debt = 0, bool special = false, bool canOverpay = false)
            : base(coin, potion, debt)
        {
            Special = special;
            CanOverpay = canOverpay;
        }

        public bool Special { get; }
        public bool CanOverpay { get; }
    }
}
