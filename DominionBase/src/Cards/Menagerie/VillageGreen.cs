/*
 * Village Green is a 4-cost Action, Duration and Reaction that gives +1 card and +2 actions either
 * now or at the start of the player's next turn. It can also be played when discarded outside the
 * Cleanup phase. The constructor links OwnerChanged to VillageGreen_OwnerChanged, which keeps the
 * CardsDiscarding hook on the current owner. Player_CardsDiscarding queues the resolver, and
 * Player_PlayVillageGreen pulls the card out of the discard and plays it. Choosing next turn
 * clears _canCleanUp and chains TurnEnded to TurnStarted, where Player_Action resolves the
 * duration and sets the flag again.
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
    public class VillageGreen : Card
    {
        public VillageGreen()
            : base(Categories.Action  |  Categories.Reaction  |  Categories.Duration, Source.Menagerie, Location.Kingdom, Traits.ReactToDiscard | Traits.MultiType | Traits.PlusCard | Traits.PlusAction | Traits.PlusMultipleActions, CardBack.Standard, Edition.All)
        {
            BaseCost = new Cost(4, 0, 0);
            OwnerChanged += VillageGreen_OwnerChanged;
        }

        /// <summary>
        /// Reports false while a next-turn benefit is pending, from that choice in
        /// FollowInstructions until Player_Action runs.
        /// </summary>
        public override bool CanCleanUp
        {
            get
            {
                return _canCleanUp;
            }
        }

        private CardsDiscardingEventHandler _CardsDiscardingEventHandler;

        public override void TearDown(IGame game)
        {
            // Calling the owner-change handler with a null new owner unhooks CardsDiscarding from
            // the current owner without hooking anyone.
            VillageGreen_OwnerChanged(this, new OwnerChangedEventArgs(Owner, null));
            base.TearDown(game);
            OwnerChanged -= VillageGreen_OwnerChanged;
            foreach (var p in game.Players)    // Not sure if this is necessary, but can't hurt.  In cases of quitters, the game probably won't call TearDown.
            {
                p.TurnEnded -= Player_TurnEnded;
                p.TurnStarted -= Player_TurnStarted;
            }
            _canCleanUp = true;
        }

        private void VillageGreen_OwnerChanged(object sender, OwnerChangedEventArgs e)
        {
            // The old owner is unhooked only when a handler was stored, and the field is cleared
            // so it never points at a removed handler.
            if (_CardsDiscardingEventHandler != null && e.OldOwner != null)
            {
                e.OldOwner.CardsDiscarding -= _CardsDiscardingEventHandler;
                _CardsDiscardingEventHandler = null;
            }
            if (e.NewOwner != null)
            {
                _CardsDiscardingEventHandler = new CardsDiscardingEventHandler(Player_CardsDiscarding);
                e.NewOwner.CardsDiscarding += _CardsDiscardingEventHandler;
            }
        }

        void Player_CardsDiscarding(object sender, CardsDiscardEventArgs e)
        {
            var player = sender as IPlayer;
            // Skips when any Village Green resolver is already queued for this discard, or when
            // this copy has already reacted to it.
            if (e.GetResolver(TypeClass.VillageGreen) != null || e.HandledBy.Contains(this))
            {
                return;
            }

            // The card must be among those being discarded, and discards during Cleanup are
            // ignored.
            if (e.Cards.Contains(PhysicalCard) && (player.Phase != PhaseEnum.Cleanup))
            {
                e.AddResolver(TypeClass.VillageGreen, new CardsDiscardResolver(Owner, this, Resource.PlayCard.Replace("{card}", PhysicalCard.ToString()), Player_PlayVillageGreen, false));
            }
        }

        internal void Player_PlayVillageGreen(IPlayer player, ref CardsDiscardEventArgs e)
        {
            if (e.FromLocation == DeckLocation.PlayerMat)
            {
                player.RetrieveCardFrom(e.FromMatType, this);
            }
            else
            {
                // A card discarded from the deck is taken from Revealed, not from the deck.
                player.RetrieveCardFrom((e.FromLocation == DeckLocation.Deck)? DeckLocation.Revealed : e.FromLocation, this);
            }
            // Removing the card from e.Cards keeps it out of the rest of the discard, and it goes
            // to Revealed before it is played.
            e.Cards.Remove(this);
            player.AddCardInto(DeckLocation.Revealed, this, DeckPosition.Automatic);

            player.Actions++;
            player.PlayCard(PhysicalCard, DeckLocation.InPlay);
            e.HandledBy.Add(this);
        }

        public override void FollowInstructions(IPlayer player)
        {
            base.FollowInstructions(player);
            List<string> options = new List<string>();
            options.Add(Resource.Now);
            options.Add(Resource.NextTurn);
            var choice = new Choice(Resource.ChooseOne, this, this, options, player);
            var result = player.MakeChoice(choice);
            // With no option chosen, neither benefit is taken.
            if (result.Options.Count > 0)
            {
                if (result.Options[0] == Resource.Now)
                {
                    TakeBenefit(player);
                }
                else
                {
                    _canCleanUp = false;
                    _turnStartedPlayer = player;
                    // The hook goes on the active player's TurnEnded. _turnStartedPlayer remembers
                    // who receives the benefit when their next turn starts.
                    player._Game.ActivePlayer.TurnEnded += new TurnEndedEventHandler(Player_TurnEnded);
                }
            }
        }

        private void Player_TurnEnded(object sender, TurnEndedEventArgs e)
        {
            e.Player.TurnEnded -= Player_TurnEnded;
            // Swapping hooks here makes the resolver appear at the next turn start, not during the
            // current turn.
            _turnStartedPlayer.TurnStarted += Player_TurnStarted;
        }

        private void Player_TurnStarted(object sender, TurnStartedEventArgs e)
        {
            // The key is this card's text, so only one resolver per turn start is queued for it.
            string key = ToString();
            if (!e.Resolvers.ContainsKey(key))
            {
                e.Resolvers[key] = new TurnStartedResolver(e.Player, this, Resource.ResolveCard.Replace("{card}", PhysicalCard.ToString()), Player_Action, true);
            }
        }

        internal void Player_Action(IPlayer player, ref TurnStartedEventArgs e)
        {
            ResolveDuration(e.Player);
            // Setting the flag again lets the card be cleaned up now that its duration has
            // resolved.
            _canCleanUp = true;
            e.Player.TurnStarted -= Player_TurnStarted;
            _turnStartedPlayer = null;
        }

        public override void ResolveDuration(IPlayer player)
        {
            base.ResolveDuration(player);
            TakeBenefit(player);
		}

        /// <summary>
        /// Used by both the now option and ResolveDuration, so both paths give the same +1 card and
        /// +2 actions.
        /// </summary>
        private void TakeBenefit(IPlayer player)
        {
            player.ReceiveBenefit(this, new CardBenefit() { Cards = 1, Actions = 2 }, false);
        }

        private bool _canCleanUp = true;
        private IPlayer _turnStartedPlayer;
    }
}
