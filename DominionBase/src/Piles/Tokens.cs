/*
 * Holds the small types used for tokens, pile change notices and player mats. Token gives a name
 * used for display, and TokenCollection is a plain list of tokens, which Player keeps per token
 * type. The event argument classes carry the token or operation that changed. DeckPosition tells
 * where a card goes on the deck, and CardMat is a card collection with visibility settings that
 * re-sorts itself on Refresh.
 */
using System;
using System.Collections.Generic;
using DominionBase.Cards;
using DominionBase.Enums;

namespace DominionBase.Piles
{
    /// <summary>
    /// A marker put on a pile or kept by a player.
    /// </summary>
    public abstract class Token
    {
        protected Token(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public string LongDisplayString => $"{Name} token";

        public override string ToString() => Name;
    }

    public class TokenCollection : List<Token>
    {
    }

    public class TokensChangedEventArgs : EventArgs
    {
        public TokensChangedEventArgs(Token token)
        {
            Token = token;
        }

        public Token Token { get; }
    }

    public delegate void TokensChangedEventHandler(object sender, TokensChangedEventArgs e);

    public class PileChangedEventArgs<T> : EventArgs
    {
        public PileChangedEventArgs(Operation operation)
        {
            Operation = operation;
        }

        public Operation Operation { get; }
    }

    public delegate void PileChangedEventHandler(object sender, PileChangedEventArgs<IRandomizable> e);

    public enum DeckPosition
    {
        /// <summary>
        /// Player treats Automatic like Top: only Bottom sends a card under the deck.
        /// </summary>
        Automatic,
        Top,
        Bottom
    }

    /// <summary>
    /// A player's mat of set-aside cards, kept in the order of its sorter.
    /// </summary>
    public class CardMat : CardCollection
    {
        private readonly IComparer<Card> _sorter;

        public CardMat(Visibility visibility, VisibilityTo visibilityTo, IComparer<Card> sorter, bool isPrivate)
        {
            Visibility = visibility;
            VisibilityTo = visibilityTo;
            _sorter = sorter;
            IsPrivate = isPrivate;
        }

        public string Name { get; set; }
        /// <summary>
        /// Starts true for every new mat.
        /// </summary>
        public bool IsObtainable { get; set; } = true;
        public Visibility Visibility { get; }
        public VisibilityTo VisibilityTo { get; }
        public bool IsPrivate { get; }

        /// <summary>
        /// Sorts with the comparer given at construction, so the mat's order changes only when
        /// Refresh is called.
        /// </summary>
        public void Refresh(IPlayer player)
        {
            Sort(_sorter);
        }
    }
}
