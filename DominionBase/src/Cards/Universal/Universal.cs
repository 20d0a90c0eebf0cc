/*
 * Defines the basic cards every game uses: three Treasures and four cards scored at the game's
 * end. Treasure and VictoryCard each fix the shared card settings (source All, general location,
 * standard back, all editions) and take only the numbers that differ, so each concrete card is a
 * one-line constructor. TypeClass keeps their Type handles, which Player uses to build a starting
 * deck.
 */
using System;
using DominionBase.Enums;

namespace DominionBase.Cards.Universal
{
    /// <summary>
    /// Cached Type handles for the cards every game uses.
    /// </summary>
    public static class TypeClass
    {
        public static readonly Type Copper = typeof(Copper);
        public static readonly Type Silver = typeof(Silver);
        public static readonly Type Gold = typeof(Gold);
        public static readonly Type Estate = typeof(Estate);
        public static readonly Type Duchy = typeof(Duchy);
        public static readonly Type Province = typeof(Province);
        public static readonly Type Curse = typeof(Curse);
    }

    /// <summary>
    /// A Treasure worth its coins when played.
    /// </summary>
    public abstract class Treasure : Card
    {
        /// <summary>
        /// The cost becomes BaseCost and the coins go into the card's Benefit. For example, Silver
        /// (3, 2) costs 3 and adds 2 coins when its benefit is received.
        /// </summary>
        protected Treasure(int cost, int coins)
            : base(Categories.Treasure, Source.All, Location.General, Traits.PlusCoin, CardBack.Standard, Edition.All)
        {
            BaseCost = new Cost(cost);
            Benefit.Currency.Coin.Value = coins;
        }
    }

    public class Copper : Treasure
    {
        public Copper() : base(0, 1) { }
    }

    public class Silver : Treasure
    {
        public Silver() : base(3, 2) { }
    }

    public class Gold : Treasure
    {
        public Gold() : base(6, 3) { }
    }

    /// <summary>
    /// A card worth its victory points at the end of the game.
    /// </summary>
    public abstract class VictoryCard : Card
    {
        private readonly int _victoryPoints;

        /// <summary>
        /// The category is passed in so that Curse can share this class without being a Victory
        /// card. The points stay fixed for the card's life.
        /// </summary>
        protected VictoryCard(Categories category, int cost, int victoryPoints)
            : base(category, Source.All, Location.General, Traits.None, CardBack.Standard, Edition.All)
        {
            BaseCost = new Cost(cost);
            _victoryPoints = victoryPoints;
        }

        public override int VictoryPoints => _victoryPoints;
    }

    public class Estate : VictoryCard
    {
        public Estate() : base(Categories.Victory, 2, 1) { }
    }

    public class Duchy : VictoryCard
    {
        public Duchy() : base(Categories.Victory, 5, 3) { }
    }

    public class Province : VictoryCard
    {
        public Province() : base(Categories.Victory, 8, 6) { }
    }

    public class Curse : VictoryCard
    {
        /// <summary>
        /// Costs 0 and counts -1, so each Curse lowers its owner's score by one.
        /// </summary>
        public Curse() : base(Categories.Curse, 0, -1) { }
    }
}
