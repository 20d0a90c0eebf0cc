/*
 * Seize the Day is a 4-cost Event that each player may buy only once. Buying it hooks the buyer's
 * TurnEnded, so that when that turn ends the same player is named to take the next turn. A single
 * _turnEndedEventHandler field tracks the hook, and Bought, the handler and TearDown each clear or
 * replace it.
 */
using System;
using System.Linq;
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using DominionBase.Properties;
using DominionBase.Currencies;

namespace DominionBase.Cards.Menagerie
{
    public class SeizeTheDay : Event
    {
        public SeizeTheDay()
            : base(Source.Menagerie, 4, Traits.None, Edition.All)
        {
        }

        public override void TearDown(IGame game)
        {
            if (_turnEndedEventHandler != null)
            {
                foreach (var p in game.Players)    // Not sure if this is necessary, but can't hurt.  In cases of quitters, the game probably won't call TearDown.
                {
                    p.TurnEnded -= _turnEndedEventHandler;
                }
            }
            _turnEndedEventHandler = null;
            base.TearDown(game);
        }

        public override bool CanBuy(IPlayer player, Currency currency)
        {
            // Can't buy it if we've bought it before.
            if (player._Game.TurnsTaken.Any(t => (t.Player == player) && t.CardsBought.Contains(this)))
            {
                return false;
            }
            return base.CanBuy(player, currency);
        }

        public override void Bought(IPlayer player)
        {
            base.Bought(player);
            // If it's the first time this player has bought it...
            if (1 == player._Game.TurnsTaken.Count(t => (t.Player == player) && t.CardsBought.Contains(this)))
            {
                if (_turnEndedEventHandler != null)
                {
                    // The stored handler is detached first, so the shared field never holds a
                    // delegate that is still attached to someone else.
                    player.TurnEnded -= _turnEndedEventHandler;
                }
                _turnEndedEventHandler = Player_TurnEnded;
                player.TurnEnded += _turnEndedEventHandler;
            }
        }

        void Player_TurnEnded(object sender, TurnEndedEventArgs e)
        {
            var player = sender as IPlayer;
            // The ending player is named as NextPlayer, and the turn is credited to this event
            // through NextGrantedBy.
            e.NextPlayer = e.Player;
            e.NextGrantedBy = this;

            if (_turnEndedEventHandler != null)
            {
                // The handler removes itself after one use, so it affects only a single turn end.
                player.TurnEnded -= _turnEndedEventHandler;
            }
            _turnEndedEventHandler = null;
        }

        private TurnEndedEventHandler _turnEndedEventHandler;
    }
}
