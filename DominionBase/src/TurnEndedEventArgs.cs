using System;

namespace DominionBase
{
    /// <summary>
    /// Event data naming the player whose turn just ended; the constructor stores the player
    /// without checking for null.
    /// </summary>
    public class TurnEndedEventArgs : EventArgs
    {
        public Player Player;
        /// <summary>
        /// Who takes the next turn; a handler may change it, naming itself in NextGrantedBy.
        /// </summary>
        public IPlayer NextPlayer;
        public object NextGrantedBy;

        public TurnEndedEventArgs(Player player)
        {
            Player = player;
        }
    }
}
