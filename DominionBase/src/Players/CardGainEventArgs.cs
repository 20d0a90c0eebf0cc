using System;
using System.Collections.Generic;
using DominionBase.Cards;
using DominionBase.Enums;
using DominionBase.Piles;

namespace DominionBase.Players
{
    public class CardGainEventArgs : EventArgs
    {
        public Card Card;
        /// <summary>
        /// A resolver sets this to true to send the card to Location and Position instead.
        /// </summary>
        public bool Cancelled = false;
        public Game Game;
        public DeckLocation Location;
        public DeckPosition Position;
        /// <summary>
        /// True once the card has left the place the gain put it.
        /// </summary>
        public bool IsLostTrackOf;
        public Dictionary<string, Resolver<CardGainEventArgs>> Resolvers { get; } = new Dictionary<string, Resolver<CardGainEventArgs>>();
        public List<object> HandledBy { get; } = new List<object>();

        public CardGainEventArgs(Game game, Card card)
        {
            Game = game;
            Card = card;
        }
    }

}
