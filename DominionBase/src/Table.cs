/*
 * Lays out the game's table. The constructor sizes the base piles from the player count, then adds
 * ten of each kingdom card, or an event instance for each kingdom type that derives from Event.
 * Every supply goes through AddSupply, which stores it in TableEntities under its card type and
 * returns it so the named properties can hold it too. Special piles, token piles and the trash
 * start out empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DominionBase.Cards;
using DominionBase.Cards.Universal;
using DominionBase.Piles;

namespace DominionBase
{
    public interface ITable
    {
        TableEntityCollection TableEntities { get; }
        ISupply Copper { get; }
        ISupply Silver { get; }
        ISupply Gold { get; }
        ISupply Estate { get; }
        ISupply Duchy { get; }
        ISupply Province { get; }
        ISupply Curse { get; }
        /// <summary>
        /// Piles that are not in the supply, such as the Horses.
        /// </summary>
        Dictionary<Type, ISupply> SpecialPiles { get; }
        Dictionary<Type, TokenCollection> TokenPiles { get; }
        CardCollection Trash { get; }
    }

    /// <summary>
    /// The supply piles and events on the table, keyed by their type.
    /// </summary>
    public class TableEntityCollection : Dictionary<Type, ITableable>
    {
        /// <summary>
        /// Keeps only the values of type T, so one call can fetch all supplies or all events, each
        /// filtered by the predicate.
        /// </summary>
        public List<T> FindAll<T>(Func<T, bool> match)
        {
            return Values.OfType<T>().Where(match).ToList();
        }
    }

    /// <summary>
    /// Lays out the base piles at their counts for the number of players, ten of each kingdom
    /// card, and the kingdom's events.
    /// </summary>
    public class Table : ITable
    {
        public Table(IGame game, int playerCount, IEnumerable<Type> kingdom)
        {
            // Two or fewer players get 8 of each Victory pile; three or more get 12.
            int victoryCount = playerCount > 2 ? 12 : 8;
            // Copper starts at 60 less 7 per player: 46 with two players, 32 with four.
            Copper = AddSupply(new Supply(game, TypeClass.Copper, 60 - 7 * playerCount));
            Silver = AddSupply(new Supply(game, TypeClass.Silver, 40));
            Gold = AddSupply(new Supply(game, TypeClass.Gold, 30));
            Estate = AddSupply(new Supply(game, TypeClass.Estate, victoryCount));
            Duchy = AddSupply(new Supply(game, TypeClass.Duchy, victoryCount));
            Province = AddSupply(new Supply(game, TypeClass.Province, victoryCount));
            // Ten Curses per opponent: 10 with two players, 30 with four, none with one.
            Curse = AddSupply(new Supply(game, TypeClass.Curse, 10 * (playerCount - 1)));
            foreach (Type type in kingdom)
            {
                // Events take no pile count, so they go straight into TableEntities and skip
                // AddSupply.
                if (type.IsSubclassOf(typeof(Event)))
                    TableEntities[type] = Event.CreateInstance(type);
                else
                    AddSupply(new Supply(game, type, 10));
            }
        }

        private ISupply AddSupply(ISupply supply)
        {
            // Uses the indexer, so a second supply of the same type replaces the first in
            // TableEntities.
            TableEntities[supply.Type] = supply;
            return supply;
        }

        public TableEntityCollection TableEntities { get; } = new TableEntityCollection();
        public ISupply Copper { get; }
        public ISupply Silver { get; }
        public ISupply Gold { get; }
        public ISupply Estate { get; }
        public ISupply Duchy { get; }
        public ISupply Province { get; }
        public ISupply Curse { get; }
        public Dictionary<Type, ISupply> SpecialPiles { get; } = new Dictionary<Type, ISupply>();
        public Dictionary<Type, TokenCollection> TokenPiles { get; } = new Dictionary<Type, TokenCollection>();
        public CardCollection Trash { get; } = new CardCollection();
    }
}
