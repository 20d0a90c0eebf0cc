/*
 * Implements second-edition Trade Route as a standalone Card rather than a subclass. Finalize puts
 * a token on each Victory supply pile and creates an empty token pile on the table. Playing the
 * card trashes a card from hand, then pays one coin per token in that pile.
 */
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using System.Linq;

namespace DominionBase.Cards.Prosperity2ndEdition
{
  public class TradeRoute : Card
  {
    public TradeRoute() :
      base(
        Categories.Action,
        Source.Prosperity,
        Location.Kingdom,
        Traits.Component | Traits.DeckReduction | Traits.PlusCoin | Traits.PlusBuy | Traits.ConditionalBenefit | Traits.Trasher | Traits.RemoveFromHand | Traits.RemoveCurses | Traits.Terminal,
        CardBack.Standard,
        Edition.Second)
    {
      this.BaseCost = new Cost(3);
      this.Benefit.Buys = 1;
    }

    /// <summary>
    /// Scans every supply on the table and tags each pile whose randomizer category includes
    /// Victory with its own TradeRouteToken.
    /// </summary>
    public override void Finalize(IGame game, DominionBase.Piles.ISupply supply)
    {
      base.Finalize(game, supply);

      foreach (ISupply supplyPile in game.Table.TableEntities.Values.OfType<ISupply>())
      {
        if (supplyPile.Randomizer.Category.HasFlag(Categories.Victory))
        {
          supplyPile.AddToken(new DominionBase.Cards.Prosperity.TradeRouteToken());
        }
      }

      // Assigns a new, empty collection for this token type, replacing any existing one, so play
      // starts with nothing in it.
      game.Table.TokenPiles[Prosperity.TypeClass.TradeRouteToken] = new DominionBase.Piles.TokenCollection();
    }

    public override void FollowInstructions(IPlayer player)
    {
      base.FollowInstructions(player);
      
      // Choose a card
      Piles.Choice tradeRouteChoice = new Choice("Trash a card.", this, player.Hand, ChoiceOutcome.Trash, player, false, false, 1, 1);
      ChoiceResult tradeRouteChoiceResult = player.MakeChoice(tradeRouteChoice);

      // The choice demands exactly one card, but an empty hand yields no cards, so the trash is
      // skipped and the coin step still runs.
      if (tradeRouteChoiceResult.Cards.Any())
      {
        // Trash it
        player.Trash(this, player.RetrieveCardFrom(DeckLocation.Hand, tradeRouteChoiceResult.Cards[0]));
      }

      // Receive coins from tokens
      DominionBase.Players.CardBenefit newBenefit = new DominionBase.Players.CardBenefit();
      // Coin equals the count in the table's TradeRouteToken pile at this moment; with two tokens
      // there the player gets 2 coins, and with an empty pile, 0.
      newBenefit.Currency += new DominionBase.Currencies.Coin(player._Game.Table.TokenPiles[Prosperity.TypeClass.TradeRouteToken].Count);
      player.ReceiveBenefit(this, newBenefit);
    }
  }
}
