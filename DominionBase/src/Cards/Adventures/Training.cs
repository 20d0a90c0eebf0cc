/*
 * Training is a cost-6 event that moves the player's +1 Coin token onto a chosen Action supply
 * pile. It creates the token on first use. It finds the token either on a table entity or in the
 * player's token pile, then removes it from its current holder before adding it to the new pile.
 * Nothing is gained.
 */
using System;
using System.Linq;
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using DominionBase.Properties;

namespace DominionBase.Cards.Adventures
{
  public class Training : Event
  {
    public Training()
      : this(Edition.First)
    { }

    public Training(Edition edition)
      : base(Source.Adventures, 6, Traits.Component, edition)
    { }

    public override void Bought(IPlayer player)
    {
      base.Bought(player);
      // The first purchase creates the token pile and puts one +1 Coin token owned by this player
      // into it.
      if(!player.TokenPiles.ContainsKey(TypeClass.PlusOneCoinToken))
      {
        player.TokenPiles[TypeClass.PlusOneCoinToken] = new TokenCollection();
        player.AddToken(new PlusOneCoinToken(player));
      }
      // A null holder means no table entity carries this player's token, so the token is taken
      // from the player's pile.
      ITableable tokenHolder = player._Game.Table.TableEntities.FirstOrDefault(skv => skv.Value.Tokens.Any(t => t is PlusOneCoinToken && ((PlusOneCoinToken)t).Owner == player)).Value;
      Token token = tokenHolder == null ? player.TokenPiles[TypeClass.PlusOneCoinToken].FirstOrDefault() : tokenHolder.Tokens.FirstOrDefault(t => t is PlusOneCoinToken && ((PlusOneCoinToken)t).Owner == player);
      SupplyCollection supplies = new SupplyCollection(
        player._Game.Table.TableEntities.FindAll<ISupply>(s => s.Category.HasFlag(Categories.Action)));
      Choice choice = new Choice("Choose a supply pile to put the " + token.LongDisplayString + " on", this, supplies, ChoiceOutcome.Select, player, false);
      ChoiceResult result = player.MakeChoice(choice);
      if(result.Supply != null)
      {
        // The token leaves its previous holder before joining the chosen pile, so each token has
        // one location.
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
