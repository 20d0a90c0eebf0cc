/*
 * Seaway is a cost-5 event. The player gains an Action card costing at most 4 coins from a
 * gainable supply pile. The player's +1 Buy token then moves onto that pile, whether the token was
 * still in the player's token pile or already on a table entity.
 */
using System;
using System.Linq;
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using DominionBase.Properties;

namespace DominionBase.Cards.Adventures
{
  public class Seaway : Event
  {
    public Seaway()
      : this(Edition.First)
    { }

    public Seaway(Edition edition)
      : base(Source.Adventures, 5, Traits.Component | Traits.Gainer, edition)
    { }

    public override void Bought(IPlayer player)
    {
      base.Bought(player);
      // On first use, the player's token pile is created with a single owned +1 Buy token.
      if(!player.TokenPiles.ContainsKey(TypeClass.PlusOneBuyToken))
      {
        player.TokenPiles[TypeClass.PlusOneBuyToken] = new TokenCollection();
        player.AddToken(new PlusOneBuyToken(player));
      }
      // This finds the table entity holding this player's token; null means the token is still in
      // the player's own pile.
      ITableable tokenHolder = player._Game.Table.TableEntities.FirstOrDefault(skv => skv.Value.Tokens.Any(t => t is PlusOneBuyToken && ((PlusOneBuyToken)t).Owner == player)).Value;
      Token token = tokenHolder == null ? player.TokenPiles[TypeClass.PlusOneBuyToken].FirstOrDefault() : tokenHolder.Tokens.FirstOrDefault(t => t is PlusOneBuyToken && ((PlusOneBuyToken)t).Owner == player);
      // A pile qualifies only if it can be gained from, its top card is an Action, and its current
      // cost is at most 4 coins.
      SupplyCollection supplies = new SupplyCollection(
        player._Game.Table.TableEntities.FindAll<ISupply>(
          s => s.CanGain()
            && s.TopCard.Category.HasFlag(Categories.Action)
            && s.CurrentCost <= new Currencies.Coin(4)));
      Choice choice = new Choice($"Choose a card to gain & put the {token} token on", this, supplies, ChoiceOutcome.Select, player, false);
      ChoiceResult result = player.MakeChoice(choice);
      if(result.Supply != null)
      {
        player.Gain(result.Supply, this);
        // The token is removed from wherever it sat before being added to the chosen pile, so it
        // exists in one place.
        if(tokenHolder != null)
          tokenHolder.RemoveToken(token);
        else
          player.RemoveToken(token);
        result.Supply.AddToken(token);
        player._Game.SendMessage(player, this, result.Supply, 1, token);
      }
    }
  }
}
