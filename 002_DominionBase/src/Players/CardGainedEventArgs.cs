using System;
using DominionBase.Cards;

namespace DominionBase.Players
{
    public class CardGainedEventArgs : EventArgs
    {
        public Card Card;
        /// <summary>
        /// Listeners may set this to true to cancel the gain.
        /// </summary>
        public bool Cancelled = false;
        public Game Game;

        public CardGainedEventArgs(Game game, Card card)
        {
            Game = game;
            Card = card;
        }
    }

}
