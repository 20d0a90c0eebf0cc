/*
 * ScoutingParty is a cost-2 event giving +1 Buy. It draws the top five cards into the private
 * zone, and the player discards exactly three of them. The player then orders whatever remains in
 * private and puts it back on top of the deck.
 */
using System;
using System.Linq;
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using DominionBase.Properties;

namespace DominionBase.Cards.Adventures
{
  public class ScoutingParty : Event
  {
    public ScoutingParty()
      : this(Edition.First)
    { }

    public ScoutingParty(Edition edition)
      : base(Source.Adventures, 2, Traits.CardOrdering | Traits.Discard, edition)
    {
      Benefit.Buys = 1;
    }

    public override void Bought(IPlayer player)
    {
      base.Bought(player);
      ItemCollection<Card> topFive = player.Draw(5, DeckLocation.Private);
      Choice choice = new Choice(
        "Choose 3 cards to discard", this, topFive, ChoiceOutcome.Discard, player, false, false,
        3, 3);
      ChoiceResult discardResult = player.MakeChoice(choice);
      topFive.RemoveAll(c => discardResult.Cards.Contains(c));
      player.Discard(DeckLocation.Private, discardResult.Cards);
      // Minimum and maximum both equal the private count, so every remaining card must be ordered;
      // with five drawn and three discarded, two go back.
      choice = new Choice(Resource.ChooseOrderToTopdeck, this, player.Private, ChoiceOutcome.Select, player, true, false, player.Private.Count, player.Private.Count);
      ChoiceResult topdeckOrder = player.MakeChoice(choice);
      player.AddCardsToDeck(player.RetrieveCardsFrom(DeckLocation.Private, topdeckOrder.Cards), DeckPosition.Top);
    }
  }
}
