/*
 * TravellingFair is a cost-2 event giving +2 Buys. Buying it subscribes the event to the player's
 * CardGained and TurnEnded events. For the rest of that turn, each gain offers a resolver to put
 * the gained card on top of the deck. At turn end, both handlers are unsubscribed.
 */
using System;
using System.Linq;
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;

namespace DominionBase.Cards.Adventures
{
  public class TravellingFair : Event
  {
    public TravellingFair()
      : this(Edition.First)
    { }

    public TravellingFair(Edition edition)
      : base(Source.Adventures, 2, Traits.CardOrdering | Traits.PlusBuy, edition)
    {
      Benefit.Buys = 2;
    }

    public override void Bought(IPlayer player)
    {
      base.Bought(player);
      // Removing each handler before adding it keeps exactly one subscription even if the event is
      // bought twice in a turn.
      player.CardGained -= Player_CardGained;
      player.CardGained += Player_CardGained;
      player.TurnEnded -= Player_TurnEnded;
      player.TurnEnded += Player_TurnEnded;
    }

    private void Player_CardGained(object sender, CardGainEventArgs e)
    {
      IPlayer player = sender as IPlayer;
      string eventName = this.Type.ToString();
      // Gains that are cancelled, already carry this resolver, or have been lost track of get no
      // offer.
      if(e.Cancelled || e.Resolvers.ContainsKey(eventName) || e.IsLostTrackOf)
        return;
      e.Resolvers[eventName] = new CardGainResolver(player, this, "Put it on top your deck", Player_Action);
    }

    internal void Player_Action(IPlayer player, ref CardGainEventArgs e)
    {
      // The event args are redirected to the top of the deck, and this type is recorded in
      // HandledBy.
      e.Cancelled = true;
      e.Location = DeckLocation.Deck;
      e.Position = DeckPosition.Top;
      e.HandledBy.Add(this.Type);
    }

    private void Player_TurnEnded(object sender, TurnEndedEventArgs e)
    {
      IPlayer player = (IPlayer)sender;
      player.CardGained -= Player_CardGained;
      player.TurnEnded -= Player_TurnEnded;
    }
  }
}
