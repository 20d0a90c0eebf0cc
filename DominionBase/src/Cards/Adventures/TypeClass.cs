using System;
using DominionBase.Piles;

namespace DominionBase.Cards.Adventures
{
  /// <summary>
  /// Cached Type handles for the Adventures mats and tokens.
  /// </summary>
  public static class TypeClass
  {
    public static readonly Type SaveSetAside = typeof(SaveSetAside);
    public static readonly Type PlusOneBuyToken = typeof(PlusOneBuyToken);
    public static readonly Type PlusOneCoinToken = typeof(PlusOneCoinToken);
  }

  /// <summary>
  /// A player's token; on a supply pile it gives its bonus whenever its owner plays a card from
  /// that pile.
  /// </summary>
  public abstract class PlayerToken : Token
  {
    protected PlayerToken(string name, IPlayer owner)
      : base(name)
    {
      Owner = owner;
    }

    public IPlayer Owner { get; }

    public abstract Players.CardBenefit Benefit { get; }
  }

  public class PlusOneBuyToken : PlayerToken
  {
    public PlusOneBuyToken(IPlayer owner)
      : base("+1 Buy", owner)
    { }

    public override Players.CardBenefit Benefit => new Players.CardBenefit { Buys = 1 };
  }

  public class PlusOneCoinToken : PlayerToken
  {
    public PlusOneCoinToken(IPlayer owner)
      : base("+1 Coin", owner)
    { }

    public override Players.CardBenefit Benefit => new Players.CardBenefit { Currency = new Currency(1) };
  }
}
