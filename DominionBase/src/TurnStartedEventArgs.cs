/*
 * Carries the player whose turn is starting to handlers, with a string-keyed resolver table and a
 * list of handling objects, both created empty per instance.
 */
using System;
using System.Collections.Generic;
using DominionBase.Players;

namespace DominionBase
{
    public class TurnStartedEventArgs : EventArgs
    {
        public Player Player;
        public Dictionary<string, Resolver<TurnStartedEventArgs>> Resolvers { get; } = new Dictionary<string, Resolver<TurnStartedEventArgs>>();
        public List<object> HandledBy { get; } = new List<object>();

        public TurnStartedEventArgs(Player player)
        {
            Player = player;
        }
    }
}
