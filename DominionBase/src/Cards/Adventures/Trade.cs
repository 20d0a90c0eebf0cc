/*
 * Trade is a cost-5 event. It trashes up to two cards chosen from hand and gains one Silver for
 * each card chosen.
 */
using System.Linq;
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using DominionBase.Properties;

namespace DominionBase.Cards.Adventures
{
  public class Trade : Event
  {
    public Trade()
      : base(Source.Adventures, 5, Traits.Gainer | Traits.Trasher | Traits.RemoveFromHand | Traits.RemoveCurses, Edition.All)
    { }

    public override void Bought(IPlayer player)
    {
      base.Bought(player);
      Choice choice = new Choice(
        "Choose up to 2 cards in your hand to trash", this, player.Hand,
        ChoiceOutcome.Trash, player, false, false,
        0, 2);
      ChoiceResult result = player.MakeChoice(choice);
      player.Trash(this, player.RetrieveCardsFrom(DeckLocation.Hand, result.Cards));
      // One Silver is gained per selected card, e.g. choosing two cards gains two Silvers, while
      // choosing none gains nothing.
      result.Cards.ForEach(c => player.Gain(player._Game.Table.Silver, this));
    }
  }
}
