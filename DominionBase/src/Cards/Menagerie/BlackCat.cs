/*
 * Black Cat is a 2-cost Action that draws two cards and also reacts from its owner's hand. When
 * another player gains a Victory card, it offers the owner a resolver that plays Black Cat out of
 * turn. AddedTo hooks the other players' CardGained, Player_CardGained queues the resolver and
 * Player_Action plays the card. RemovedFrom and TearDown drop those hooks. When Black Cat is
 * played outside its owner's turn, FollowInstructions gives a Curse to each other player whose
 * attack is not blocked.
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
    public class BlackCat : Card
    {
        public BlackCat()
            : base(Categories.Action | Categories.Attack | Categories.Reaction, Source.Menagerie, Location.Kingdom, Traits.ReactToGain | Traits.PlusCurses | Traits.PlusCard | Traits.Terminal | Traits.NetCardDraw, CardBack.Standard, Edition.All)
        {
            BaseCost = new Cost(2, 0, 0);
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

        public override void FollowInstructions(IPlayer player)
        {
            base.FollowInstructions(player);

            // Curses are handed out only when the card is played outside its owner's turn, which
            // is the case when Player_Action plays it as a reaction.
            if (player._Game.ActivePlayer != player)
            {
                var enumerator = player._Game.GetPlayersStartingWithEnumerator(player);
                // The first MoveNext lands on the owner, who is skipped, so the loop visits only
                // the other players.
                enumerator.MoveNext();
                while (enumerator.MoveNext())
                {
                    var p = enumerator.Current;
                    if (!IsAttackBlocked[p])
                    {
                        p.Gain(player._Game.Table.Curse, this, 1);
                    }
                }
            }
        }

        public override void AddedTo(DeckLocation location, IPlayer player)
        {
            base.AddedTo(location, player);
            // Hooks the other players' gains while in hand, where the reaction is played from.
            if (location == DeckLocation.Hand)
            {
                var enumerator = player._Game.GetPlayersStartingWithEnumerator(player);
                // We don't want this to trigger for anything that gets gained with Black Cat itself, so ensure that the active player doesn't trigger this yet.
                while (enumerator.MoveNext())
                {
                    // Removing the handler before adding it keeps at most one subscription per
                    // player when the card comes back into hand, and the owner is unhooked and
                    // never re-added.
                    enumerator.Current.CardGained -= Player_CardGained;
                    if (enumerator.Current != player)
                    {
                        enumerator.Current.CardGained += Player_CardGained;
                    }
                }
            }
        }

        void Player_CardGained(object sender, CardGainEventArgs e)
        {
            var player = sender as IPlayer;
            string key = Type.ToString();
            // Every Black Cat uses the same type-name key, so one gain event carries at most one
            // Black Cat resolver. The HandledBy check keeps this copy from being offered again for
            // a gain it already reacted to.
            if (!e.Cancelled && !e.Resolvers.ContainsKey(key) && player != Owner && e.Card.Category.HasFlag(Categories.Victory) && !e.HandledBy.Contains(this))
            {
                e.Resolvers[key] = new CardGainResolver(Owner, this, Resource.PlayCard.Replace("{card}", PhysicalCard.ToString()), Player_Action, false);
            }
        }

        internal void Player_Action(IPlayer player, ref CardGainEventArgs e)
        {
            // The card may have left the hand between queuing and resolving, and then nothing
            // happens.
            if (player.Hand.Contains(PhysicalCard))
            {
                player.Actions++;
                player.PlayCard(PhysicalCard, DeckLocation.InPlay);
                e.HandledBy.Add(this);
            }
        }

        public override void RemovedFrom(DeckLocation location, IPlayer player)
        {
            base.RemovedFrom(location, player);
            // Unhooks every player, not only the one passed in, because AddedTo hooked all the
            // others.
            foreach (var p in player._Game.Players)
            {
                p.CardGained -= Player_CardGained;
            }
        }
    }
}
