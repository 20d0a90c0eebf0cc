using System;
using System.Collections.Generic;
using System.Linq;
using DominionBase.Cards;
using DominionBase.Enums;

namespace DominionBase.Piles
{
    /// <summary>
    /// A pile of one card on the table, to gain or buy from.
    /// </summary>
    public interface ISupply : IBuyable, ICard
    {
        int Count { get; }
        Card TopCard { get; }
        /// <summary>
        /// A copy of the pile's card that stays out of play and stands for the pile.
        /// </summary>
        Card Randomizer { get; }
        bool CanGain();
        Card Take();
        void AddTo(Card card);
    }

    public class Supply : ISupply
    {
        private readonly IGame _Game;
        private readonly CardCollection _cards = new CardCollection();

        public Supply(IGame game, Type cardType, int count)
        {
            _Game = game;
            Randomizer = Card.CreateInstance(cardType);
            for (int i = 0; i < count; i++)
                _cards.Add(Card.CreateInstance(cardType));
        }

        public Card Randomizer { get; }
        public string Name => Randomizer.Name;
        public Type Type => Randomizer.Type;
        public Guid UniqueId { get; } = Guid.NewGuid();
        public Categories Category => Randomizer.Category;
        public Cost BaseCost => Randomizer.BaseCost;
        public Cost CurrentCost => _Game.ComputeCost(Randomizer);
        public string Text => Randomizer.Text;
        public TokenCollection Tokens { get; } = new TokenCollection();
        public int Count => _cards.Count;

        /// <summary>
        /// The card a gain takes next, or null for an empty pile.
        /// </summary>
        public Card TopCard => _cards.LastOrDefault();

        public bool CanGain() => _cards.Count > 0;

        public bool CanBuy(IPlayer player, Currency currency) => CanGain() && CurrentCost <= currency;

        public void Bought(IPlayer player)
        {
            player.Gain(this, this);
        }

        /// <summary>
        /// Removes the top card and returns it, or null when the pile is empty. The first card taken
        /// moves the pile's Trade Route token to the table's Trade Route pile.
        /// </summary>
        public Card Take()
        {
            Card card = TopCard;
            if (card == null)
                return null;
            _cards.Remove(card);
            Token token = Tokens.OfType<Cards.Prosperity.TradeRouteToken>().FirstOrDefault();
            if (token != null && _Game.Table.TokenPiles.TryGetValue(Cards.Prosperity.TypeClass.TradeRouteToken, out TokenCollection tradeRoute))
                tradeRoute.Add(RemoveToken(token));
            return card;
        }

        public void AddTo(Card card)
        {
            _cards.Add(card);
        }

        public void AddToken(Token token)
        {
            Tokens.Add(token);
        }

        public Token RemoveToken(Token token)
        {
            Tokens.Remove(token);
            return token;
        }

        public override string ToString() => Name;
    }

    /// <summary>
    /// Supply piles keyed by their card's type.
    /// </summary>
    public class SupplyCollection : Dictionary<Type, ISupply>
    {
        public SupplyCollection()
        {
        }

        public SupplyCollection(IEnumerable<ISupply> supplies)
        {
            foreach (ISupply supply in supplies)
                this[supply.Type] = supply;
        }
    }
}
