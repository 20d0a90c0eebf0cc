/*
 * Sheepdog is a 3-cost Action that draws two cards and reacts while it is in its owner's hand.
 * When the owner gains a card, it offers a resolver that plays Sheepdog from hand. AddedTo hooks
 * the owner's CardGained through the stored _CardGainedHandler, and Player_CardGained queues the
 * resolver. Player_Action then plays the card, and RemovedFrom and TearDown unhook it.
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
    public class Sheepdog : Card
    {
        public Sheepdog()
            : base(Categories.Action | Categories.Reaction, Source.Menagerie, Location.Kingdom, Traits.ReactToGain | Traits.PlusCard | Traits.Terminal | Traits.NetCardDraw, CardBack.Standard, Edition.All)
        {
            BaseCost = new Cost(3, 0, 0);
            Benefit.Cards = 2;
        }

        public override void TearDown(IGame game)
        {
            base.TearDown(game);
            foreach (var p in game.Players)    // Not sure if this is necessary, but can't hurt.  In cases of quitters, the game probably won't call TearDown.
            {
                p.CardGained -= Player_CardGained;
            }
        }

        public override void AddedTo(DeckLocation location, IPlayer player)
        {
            base.AddedTo(location, player);
            // Only hooks gains while in hand, where the reaction is played from; the old handler
            // is dropped first, so repeated additions never double-subscribe.
            if (location == DeckLocation.Hand)
            {
                if (_CardGainedHandler != null)
                {
                    player.CardGained -= _CardGainedHandler;
                }
                _CardGainedHandler = new CardGainedEventHandler(Player_CardGained);
                player.CardGained += _CardGainedHandler;
            }
        }

        void Player_CardGained(object sender, CardGainEventArgs e)
        {
            var player = sender as IPlayer;
            var key = Type.ToString();
            // The hand check stops a Sheepdog that has left the hand from being offered. The
            // type-name key means all copies share one resolver slot per gain event.
            if (!e.Cancelled && (player == Owner) && player.Hand.Contains(PhysicalCard) && !e.Resolvers.ContainsKey(key))
            {
                e.Resolvers[key] = new CardGainResolver(player, this, Resource.PlayCard.Replace("{card}", PhysicalCard.ToString()), Player_Action, false);
            }
        }

        internal void Player_Action(IPlayer player, ref CardGainEventArgs e)
        {
            // Checked again because the card may have left the hand before its resolver runs, and
            // then nothing is played.
            if (player.Hand.Contains(PhysicalCard))
            {
                // The extra action comes just before PlayCard, the same pairing Black Cat uses
                // when it plays itself as a reaction.
                player.Actions++;
                player.PlayCard(PhysicalCard, DeckLocation.InPlay);
                e.HandledBy.Add(this);
            }
        }

        public override void RemovedFrom(DeckLocation location, IPlayer player)
        {
            base.RemovedFrom(location, player);
            // Only the player passed in is unhooked, which matches AddedTo hooking only that
            // player.
            if (_CardGainedHandler != null)
            {
                player.CardGained -= _CardGainedHandler;
            }
            _CardGainedHandler = null;
        }

        /// <summary>
        /// The handler currently attached to the owner, kept so it can be removed; null while
        /// unhooked.
        /// </summary>
        private CardGainedEventHandler _CardGainedHandler;
    }
}
