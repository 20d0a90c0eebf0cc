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

        public TurnEndedEventArgs(Player player)
        {
            Player = player;
        }
    }
}
