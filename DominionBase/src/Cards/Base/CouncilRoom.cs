using DominionBase.Enums;
using DominionBase.Players;

namespace DominionBase.Cards.Base
{
  /// <summary>
  /// +4 Cards, +1 Buy; each other player draws a card.
  /// </summary>
  public class CouncilRoom : Card
  {
    public CouncilRoom()
      : base(Categories.Action, Source.Base, Location.Kingdom, Traits.PlusCard|Traits.PlusBuy|Traits.Terminal|Traits.NetCardDraw, CardBack.Standard, Edition.First)
    {
      BaseCost = new Cost(5, 0, 0, false, false);
      Benefit.Cards = 4;
      Benefit.Buys = 1;
    }

    public override void FollowInstructions(IPlayer player)
    {
      base.FollowInstructions(player);
      // One shared benefit object serves every other player.
      var benefit = new CardBenefit { Cards = 1 };
      var enumerator = player._Game.GetPlayersStartingWithEnumerator(player);
      // The enumerator begins at the playing player, so this first MoveNext lands on them and
      // skips them; only the other players receive the one-card benefit.
      enumerator.MoveNext();  // move past current player
      while (enumerator.MoveNext()) {
        enumerator.Current.ReceiveBenefit(this, benefit);
      }
    }
  }
}
