/*
 * Delay is a zero-cost Event that sets aside an Action card from hand and plays it at the start of
 * the buyer's next turn. Bought moves the chosen card onto a DelaySetAside mat and records it per
 * player in _SetAsideCards. The first recorded card hooks TurnEnded, and that handler swaps itself
 * for TurnStarted, so the card waits out the rest of the current turn. At turn start one resolver
 * is queued per card, each sets the shared _activeIndex, and then Player_Action retrieves and
 * plays that card. When the list empties, the TurnStarted hook is removed.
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
    public class Delay : Event
    {
        public Delay()
            : base(Source.Menagerie, 0, Traits.None, Edition.All)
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
            // The mat is created on the player's first purchase and reused afterwards.
            if (!player.PlayerMats.ContainsKey(TypeClass.DelaySetAside))
            {
                player.PlayerMats[TypeClass.DelaySetAside] = new DelaySetAside();
            }
            // Only Action cards in hand are offered, and if none is picked the purchase has no
            // further effect.
            var choice = new Choice(Resource.ChooseCardToSetAside, this, player.Hand[Categories.Action], ChoiceOutcome.Select, player, false, false);
            var choiceResult = player.MakeChoice(choice);

            if (choiceResult.Cards.Any())
            {
                var card = player.RetrieveCardFrom(DeckLocation.Hand, choiceResult.Cards[0]);
                if (!_SetAsideCards.ContainsKey(player))
                {
                    _SetAsideCards[player] = new CardCollection();
                }
                _SetAsideCards[player].Add(card);
                player.AddCardInto(TypeClass.DelaySetAside, card, DeckPosition.Automatic);
                player.PlayerMats[TypeClass.DelaySetAside].Refresh(player);
                player._Game.SendMessage(player, this, "SetAside", card);

                // If there were no set aside cards already, start listening to this player's turns.
                if (_SetAsideCards[player].Count == 1)
                {
                    player.TurnEnded += Player_TurnEnded;
                }
            }
        }

        void Player_TurnEnded(object sender, TurnEndedEventArgs e)
        {
            // Unhooking here means later turn ends don't add TurnStarted again. The TurnStarted
            // hook then stays until the set-aside list is empty.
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
                // Keyed by the card itself, so cards of the same name are each offered, and the
                // HandledBy check blocks replay after resolving.
                var key = Name + "_" + setAside[i].UniqueId;
                if (!e.HandledBy.Contains(key) && !e.Resolvers.ContainsKey(key))
                {
                    // The loop index i is stored as the resolver's Data, and the delegate copies
                    // it into _activeIndex just before calling Player_Action, which has no index
                    // parameter. Example: with two cards set aside, choosing the second sets
                    // _activeIndex to 1.
                    e.Resolvers[key] = new TurnStartedResolver(e.Player, this, Resource.PlayCard.Replace("{card}", setAside[i].ToString()),
                        delegate(IPlayer player, ref TurnStartedEventArgs eAction)
                        {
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
            var setAside = _SetAsideCards[player];

            // The initial -1 or any out-of-range index leaves the cards and the player unchanged.
            if (_activeIndex >= 0 && _activeIndex < setAside.Count)
            {
                var card = setAside[_activeIndex];
                var cardRetrieved = e.Player.RetrieveCardFrom(TypeClass.DelaySetAside, card);
                player._Game.SendMessage(player, this, "Retrieve", card);
                // Removing by index shifts later cards down; TurnStarted is raised again after each
                // resolver, so the others are queued anew with current indexes.
                setAside.RemoveAt(_activeIndex);
                player.Actions++;
                var mode = player.PutCardIntoPlay(cardRetrieved, Resource.FromCard.Replace("{card}", ToString()));
                player.PlayCard(cardRetrieved.LogicalCard, mode);
                e.HandledBy.Add(this);

                // If we activated the last one, stop listening to turn starts.
                if (!setAside.Any())
                {
                    e.Player.TurnStarted -= Player_TurnStarted;
                }
            }
        }

        public override void End(IPlayer player, DisplayableCollection collection)
        {
            base.End(player, collection);
            // Any cards still set aside are added to the collection, and the player's list is
            // emptied.
            if (_SetAsideCards.ContainsKey(player))
            {
                collection.AddRange(_SetAsideCards[player]);
                _SetAsideCards[player].Clear();
            }
        }

        private readonly Dictionary<IPlayer, CardCollection> _SetAsideCards = new Dictionary<IPlayer, CardCollection>();
        /// <summary>
        /// Index of the card whose resolver is running; -1 until a resolver first sets it.
        /// </summary>
        private int _activeIndex = -1;
    }
}
