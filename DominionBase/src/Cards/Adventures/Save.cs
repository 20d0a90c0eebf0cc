/*
 * Save is a cost-1 event that gives +1 Buy. On its first purchase in a turn, the player sets one
 * hand card aside on a per-player mat. The event then subscribes to that player's CleanedUp event,
 * so cleanup offers a resolver that puts the card back into hand. The set-aside card and the
 * handler live in instance fields shared by Bought, Player_CleanedUp and Player_Action. TearDown
 * clears both fields and unsubscribes the handler from every player.
 */
using System;
using System.Linq;
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using DominionBase.Properties;

namespace DominionBase.Cards.Adventures
{
  public class Save : Event
  {
    private Card _setAsideCard;
    private CleanedUpEventHandler _cleanedUpEventHandler;

    public Save()
      : this(Edition.First)
    { }

    public Save(Edition edition)
      : base(Source.Adventures, 1, Traits.PlusBuy, edition)
    {
      Benefit.Buys = 1;
    }

    public override void TearDown(IGame game)
    {
      base.TearDown(game);
      _setAsideCard = null;
      if(_cleanedUpEventHandler != null)
        foreach(IPlayer p in game.Players)
          p.CleanedUp -= _cleanedUpEventHandler;
      _cleanedUpEventHandler = null;
    }

    /// <summary>
    /// Once this event object appears in the current turn's bought list, buying is refused, so it
    /// can be bought at most once per turn.
    /// </summary>
    public override bool CanBuy(IPlayer player, Currency currency)
    {
      if(player.CurrentTurn != null)
        if(player.CurrentTurn.CardsBought.Contains(this))
          return false;
      return base.CanBuy(player, currency);
    }

    public override void Bought(IPlayer player)
    {
      base.Bought(player);
      // The mat is created lazily the first time any player buys Save, before a card is moved onto
      // it.
      if(!player.PlayerMats.ContainsKey(TypeClass.SaveSetAside))
        player.PlayerMats[TypeClass.SaveSetAside] = new SaveSetAside();
      // The set-aside step runs only when this object appears exactly once among the turn's bought
      // cards.
      if(player.CurrentTurn.CardsBought.Count(c => ReferenceEquals(c, this)) == 1)
      {
        // The choice asks for exactly one card, but an empty hand can yield no selection, which
        // the Any check below handles.
        Choice choice = new Choice(
          Resource.ChooseCardToSetAside, this, player.Hand,
          ChoiceOutcome.Select, player, false, false,
          1, 1);
        ChoiceResult result = player.MakeChoice(choice);
        if(result.Cards.Any())
        {
          _setAsideCard = player.RetrieveCardFrom(DeckLocation.Hand, result.Cards[0]);
          player.AddCardInto(TypeClass.SaveSetAside, _setAsideCard, DeckPosition.Automatic);
          player.PlayerMats[TypeClass.SaveSetAside].Refresh(player);
          player._Game.SendMessage(player, this, "SetAside", _setAsideCard);
          // Any earlier handler is removed before subscribing, so the resolver is not registered
          // twice for the same player.
          if(_cleanedUpEventHandler != null)
            player.CleanedUp -= _cleanedUpEventHandler;
          _cleanedUpEventHandler = Player_CleanedUp;
          player.CleanedUp += _cleanedUpEventHandler;
        }
      }
    }

    private void Player_CleanedUp(object sender, CleanedUpEventArgs e)
    {
      // Once Player_Action has added this event to HandledBy, later raises of the same cleanup are
      // ignored.
      if(e.HandledBy.Contains(this))
        return;
      if(_setAsideCard != null)
      {
        // Resolvers are keyed by card type, so only one Save resolver is offered per cleanup.
        if(e.Resolvers.ContainsKey(Type))
          return;
        e.Resolvers[Type] = new CleanedUpResolver(
          this,
          $"Put {_setAsideCard} into your hand",
          Player_Action,
          true);
      }
    }

    internal void Player_Action(IPlayer player, ref CleanedUpEventArgs e)
    {
      // The card returns from the mat to hand; the field is then cleared and the handler
      // unsubscribed, so the offer happens for one cleanup only.
      e.Player.AddCardInto(DeckLocation.Hand, e.Player.RetrieveCardFrom(TypeClass.SaveSetAside, _setAsideCard), DeckPosition.Automatic);
      player._Game.SendMessage(player, this, "Retrieve", _setAsideCard);
      _setAsideCard = null;
      player.CleanedUp -= _cleanedUpEventHandler;
      _cleanedUpEventHandler = null;
      e.HandledBy.Add(this);
    }
  }

  /// <summary>
  /// The set-aside mat is visible to its owner, sorted by ByTypeName descending, and marked not
  /// obtainable.
  /// </summary>
  public class SaveSetAside : CardMat
  {
    public SaveSetAside()
      : base(Visibility.All, VisibilityTo.Owner, new Sorting.ByTypeName(Sorting.SortDirection.Descending), false)
    {
      Name = "Set Aside (Save)";
      IsObtainable = false;
    }
  }
}
