/*
 * Sleigh is a 2-cost Action that gains two Horses and also reacts while in its owner's hand. When
 * the owner gains a card, the owner may discard Sleigh to put that card into hand or on top of the
 * deck. SetupSupply prepares the Horse pile that FollowInstructions gains from. AddedTo hooks
 * CardGained through _CardGainedHandler, Player_CardGained queues the resolver,
 * Player_DiscardSleigh redirects the gain and RemovedFrom unhooks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using DominionBase.Properties;
using DominionBase.Currencies;

namespace DominionBase.Cards.Menagerie
{
    public class Sleigh : Card
    {
        public Sleigh()
            : base(Categories.Action | Categories.Reaction, Source.Menagerie, Location.Kingdom, Traits.ReactToGain | Traits.CardOrdering | Traits.Discard | Traits.Gainer | Traits.Terminal | Traits.IncludesExtraPiles, CardBack.Standard, Edition.All)
        {
            BaseCost = new Cost(2, 0, 0);
        }

        public override void SetupSupply(IGame game, ISupply supply)
        {
            base.SetupSupply(game, supply);
            // The Horse pile is set up alongside Sleigh's own supply because FollowInstructions
            // reads it from SpecialPiles.
            Horse.SetupSupply(game);
        }

        public override void FollowInstructions(IPlayer player)
        {
            base.FollowInstructions(player);
            player.Gain(player._Game.Table.SpecialPiles[TypeClass.Horse], this, 2);
        }

        public override void AddedTo(DeckLocation location, IPlayer player)
        {
            base.AddedTo(location, player);
            // Hooks gains while in hand, where the reaction is discarded from.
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
            string key = Type.ToString();
            // Cancelled gains and gains that were lost track of get no resolver. The card must
            // still be in hand, and one Sleigh resolver slot per gain is shared by all copies.
            if (!e.Cancelled && (player == Owner) && player.Hand.Contains(PhysicalCard) && !e.Resolvers.ContainsKey(key) && !e.IsLostTrackOf)
            {
                e.Resolvers[key] = new CardGainResolver(player, this, Resource.DiscardCard.Replace("{card}", PhysicalCard.ToString()), Player_DiscardSleigh, false);
            }
        }

        internal void Player_DiscardSleigh(IPlayer player, ref CardGainEventArgs e)
        {
            // Sleigh is discarded before the choice is made, so it is no longer in hand when the
            // gained card is moved.
            player.Discard(DeckLocation.Hand, this);
            var choice = new Choice(Resource.HandOrTopDeck.Replace("{card}", e.Card.ToString()), this, e.Card, new List<String> { Resource.PutIntoHand, Resource.PutOnDeck }, player);
            var result = player.MakeChoice(choice);

            // Both branches set Cancelled, take the card out of where the gain placed it, and give
            // a new Location and top Position. They differ only in Hand versus Deck.
            if (result.Options[0] == Resource.PutIntoHand)
            {
                e.Cancelled = true;
                player.RetrieveCardFrom(e.Location, e.Card);
                e.Location = DeckLocation.Hand;
                e.Position = DeckPosition.Top;
            }
            else
            {
                e.Cancelled = true;
                player.RetrieveCardFrom(e.Location, e.Card);
                e.Location = DeckLocation.Deck;
                e.Position = DeckPosition.Top;
            }
            // The card type, not this instance, is recorded in HandledBy.
            e.HandledBy.Add(Type);
        }

        public override void RemovedFrom(DeckLocation location, IPlayer player)
        {
            base.RemovedFrom(location, player);
            if (_CardGainedHandler != null)
            {
                player.CardGained -= _CardGainedHandler;
            }
            _CardGainedHandler = null;
        }

        private CardGainedEventHandler _CardGainedHandler;
    }
}
