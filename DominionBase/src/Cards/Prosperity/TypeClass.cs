using System;
using DominionBase.Piles;

namespace DominionBase.Cards.Prosperity
{
  /// <summary>
  /// Cached Type handles for the Prosperity tokens.
  /// </summary>
  public static class TypeClass
  {
    public static readonly Type TradeRouteToken = typeof(TradeRouteToken);
  }

  /// <summary>
  /// Lies on a Victory pile until a card is first gained from it, then on the table's Trade Route
  /// pile.
  /// </summary>
  public class TradeRouteToken : Token
  {
    public TradeRouteToken()
      : base("Trade Route")
    { }
  }
}
