using System;

namespace DominionBase
{
    /// <summary>
    /// Event data naming the player whose turn is starting; the field is public and can be
    /// reassigned by handlers.
    /// </summary>
    public class TurnStartedEventArgs : EventArgs
    {
        public Player Player;

        public TurnStartedEventArgs(Player player)
        {
            Player = player;
        }
    }
}
