/*
 * Reap is a 7-cost Event that gains a Gold, sets it aside on a ReapSetAside mat in place of its
 * normal arrival, and plays it at the start of the buyer's next turn. Bought hooks CardGained just
 * before the gain. Player_CardGained queues a resolver, and its Player_SetAside cancels the gain's
 * placement and moves the card onto the mat. The first set-aside card hooks TurnEnded, which hands
 * over to TurnStarted. At turn start one resolver is queued per card, and Player_Action plays the
 * chosen one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Cards.Sorting;
using DominionBase.Players;
using DominionBase.Properties;
using DominionBase.Currencies;

namespace DominionBase.Cards.Menagerie
{
    public class Reap : Event
    {
        public Reap()
            : base(Source.Menagerie, 7, Traits.Gainer, Edition.All)
        {
        }

        public override void TearDown(IGame game)
        {
            base.TearDown(game);
            _SetAsideCards.Clear();
            foreach (var p in game.Players)    // Not sure if this is necessary, but can't hurt.  In cases of quitters, the game probably won't call TearDown.
            {
                p.TurnStarted -= Player_TurnStarted;
                p.TurnEnded -= Player_TurnEnded;
            }
        }

        public override void Bought(IPlayer player)
        {
            base.Bought(player);
            if (!player.PlayerMats.ContainsKey(TypeClass.ReapSetAside))
            {
                player.PlayerMats[TypeClass.ReapSetAside] = new ReapSetAside();
            }
            // The hook goes on before Gain so that the resulting gain event reaches
            // Player_CardGained. It removes itself once it has been used, or when the gain is
            // cancelled or lost track of.
            player.CardGained += Player_CardGained;
            player.Gain(player._Game.Table.Gold, this, 1);
        }

        void Player_CardGained(object sender, CardGainEventArgs e)
        {
            var player = sender as IPlayer;
            var key = Type.ToString();
            // A cancelled or lost gain leaves nothing to set aside, so the hook is dropped without
            // queuing a resolver.
            if (e.Cancelled || e.IsLostTrackOf)
            {
                player.CardGained -= Player_CardGained;
                return;
            }
            if (e.Resolvers.ContainsKey(key))
            {
                return;
            }
            e.Resolvers[key] = new CardGainResolver(player, this, Resource.SetAside, Player_SetAside, true);
        }

        internal void Player_SetAside(IPlayer player, ref CardGainEventArgs e)
        {
            Card retrievedCard = player.RetrieveCardFrom(e.Location, e.Card);
            // Marking the gain cancelled and pointing Location at PlayerMat records that the card
            // went to the mat and not to where the gain was headed.
            e.Cancelled = true;
            e.Location = DeckLocation.PlayerMat;

            if (!_SetAsideCards.ContainsKey(player))
            {
                _SetAsideCards[player] = new CardCollection();
            }
            _SetAsideCards[player].Add(retrievedCard);
            player.AddCardInto(TypeClass.ReapSetAside, retrievedCard, DeckPosition.Automatic);
            player.PlayerMats[TypeClass.ReapSetAside].Refresh(player);
            player._Game.SendMessage(player, this, "SetAside", retrievedCard);

            // Only the first set-aside card hooks TurnEnded; later cards join the same list.
            if (_SetAsideCards[player].Count == 1)
            {
                player.TurnEnded += Player_TurnEnded;
            }

            e.HandledBy.Add(this);
            // Unhooking after one set-aside means only the single gain from this purchase is
            // taken.
            player.CardGained -= Player_CardGained;
        }

        void Player_TurnEnded(object sender, TurnEndedEventArgs e)
        {
            e.Player.TurnEnded -= Player_TurnEnded;
            e.Player.TurnStarted += Player_TurnStarted;
        }

        void Player_TurnStarted(object sender, TurnStartedEventArgs e)
        {
            if (!_SetAsideCards.ContainsKey(e.Player))
            {
                return;
            }
            var setAside = _SetAsideCards[e.Player];

            for (int i = 0; i < setAside.Count; i++)
            {
                // The key joins the event and the card itself, so two set-aside cards with the same
                // name each get a resolver.
                var key = Name + "_" + setAside[i].UniqueId;
                if (!e.HandledBy.Contains(key) && !e.Resolvers.ContainsKey(key))
                {
                    e.Resolvers[key] = new TurnStartedResolver(e.Player, this, Resource.PlayCard.Replace("{card}", setAside[i].ToString()), delegate(IPlayer player, ref TurnStartedEventArgs eAction)
                    {
                        // Data holds the loop index i, which is copied into the shared
                        // _activeIndex just before Player_Action reads it.
                        _activeIndex = (int)eAction.Resolvers[key].Data;
                        Player_Action(eAction.Player, ref eAction);
                        eAction.HandledBy.Add(key);
                    }, true, i);
                }
            }
        }

	    internal void Player_Action(IPlayer player, ref TurnStartedEventArgs e)
	    {
		    if (!_SetAsideCards.ContainsKey(player))
		    {
			    return;
		    }
		    CardCollection setAside = _SetAsideCards[player];

		    if (_activeIndex >= 0 && _activeIndex < setAside.Count)
		    {
			    Card card = setAside[_activeIndex];
			    Card cardRetrieved = e.Player.RetrieveCardFrom(TypeClass.ReapSetAside, card);
			    player._Game.SendMessage(player, this, "Retrieve", card);
			    setAside.RemoveAt(_activeIndex);
			    // Unlike Delay, an action is added only when the card is an Action, so a Gold is
			    // played without one.
			    if (cardRetrieved.Category.HasFlag(Categories.Action))
			    {
				    player.Actions += 1;
			    }
			    PlayerMode mode = player.PutCardIntoPlay(cardRetrieved, Resource.FromCard.Replace("{card}", this.ToString()));
			    player.PlayCard(cardRetrieved.LogicalCard, mode);
			    e.HandledBy.Add(this);
			    // Once the list is empty, the hook is dropped, so later turns queue no resolvers.
			    if (!setAside.Any())
			    {
				    e.Player.TurnStarted -= Player_TurnStarted;
			    }
		    }
	    }

	    public override void End(IPlayer player, DisplayableCollection collection)
        {
            base.End(player, collection);
            if (_SetAsideCards.ContainsKey(player))
            {
                collection.AddRange(_SetAsideCards[player]);
                _SetAsideCards[player].Clear();
            }
        }

        private readonly Dictionary<IPlayer, CardCollection> _SetAsideCards = new Dictionary<IPlayer, CardCollection>();
        private int _activeIndex = -1;
    }

    /// <summary>
    /// Mat that shows Reap's set-aside cards. It is visible to all, sorted by type name in
    /// descending order, and not obtainable.
    /// </summary>
    public class ReapSetAside : CardMat
    {
        public ReapSetAside()
            : base(Visibility.All, VisibilityTo.Owner, new ByTypeName(SortDirection.Descending), false)
        {
            Name = "Set Aside (Reap)";
            IsObtainable = false;
        }
    }
}
