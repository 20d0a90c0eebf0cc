using System;
using DominionBase.Piles;

namespace DominionBase.Cards.Empires
{
  /// <summary>
  /// Cached Type handles for the Empires tokens.
  /// </summary>
  public static class TypeClass
  {
    public static readonly Type DebtToken = typeof(DebtToken);
  }

  /// <summary>
  /// One debt a player owes; a player holding any may not buy.
  /// </summary>
  public class DebtToken : Token
  {
    public DebtToken()
      : base("Debt")
    { }
  }
}
