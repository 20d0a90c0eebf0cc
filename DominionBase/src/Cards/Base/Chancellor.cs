/*
 * Chancellor is a cost-3 Action giving +2 coins. If the draw pile is not empty, the player may
 * choose to move the whole draw pile into the discard pile.
 */
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using DominionBase.Properties;

namespace DominionBase.Cards.Base
{
  public class Chancellor : Card
  {
    public Chancellor()
      : base(Categories.Action, Source.Base, Location.Kingdom, Traits.CardOrdering|Traits.PlusCoin|Traits.Terminal, CardBack.Standard, Edition.First)
    {
      BaseCost = new Cost(3, 0, 0, false, false);
      Benefit.Currency.Coin.Value = 2;
    }

    public override void FollowInstructions(IPlayer player)
    {
      base.FollowInstructions(player);
      // The yes/no question is skipped entirely when there is no draw pile to move.
      if(player.DrawPile.Count > 0)
      {
        var choice=Choice.CreateYesNoChoice(Resource.DiscardDeck, this, this, player, null);
        // The answer counts as yes only when the first returned option equals the localized Yes
        // resource.
        if((player.MakeChoice(choice)).Options[0] == Resource.Yes)
        {
          player._Game.SendMessage(player, this);
          var deckCards=player.RetrieveCardsFrom(DeckLocation.Deck);
          player.AddCardsInto(DeckLocation.Discard, deckCards);
        }
      }
    }
  }
}
