/*
 * Declares second-edition promotional cards as subclasses of their Promotional counterparts, each
 * constructor only passing Edition.Second. TypeClass gives static Type handles for five of them.
 */
using DominionBase.Enums;
using System;

namespace DominionBase.Cards.Promotional2ndEdition
{
  /// <summary>
  /// BlackMarket is declared below but has no field here.
  /// </summary>
  public static class TypeClass
  {
    public static readonly Type Envoy = typeof(Promotional2ndEdition.Envoy);
    public static readonly Type Governor = typeof(Promotional2ndEdition.Governor);
    public static readonly Type Stash = typeof(Promotional2ndEdition.Stash);
    public static readonly Type Summon = typeof(Promotional2ndEdition.Summon);
    public static readonly Type WalledVillage = typeof(Promotional2ndEdition.WalledVillage);
 }

  public class BlackMarket : DominionBase.Cards.Promotional.BlackMarket
  {
    public BlackMarket()
      : base(Edition.Second)
    {
    }
  }

  public class Envoy : DominionBase.Cards.Promotional.Envoy
  {
    public Envoy()
      : base(Edition.Second)
    {
    }
  }

  public class Governor : DominionBase.Cards.Promotional.Governor
  {
    public Governor()
      : base(Edition.Second)
    {
    }
  }

  public class Stash : DominionBase.Cards.Promotional.Stash
  {
    public Stash()
      : base(Edition.Second)
    {
    }
  }

  public class Summon : DominionBase.Cards.Promotional.Summon
  {
    public Summon()
      : base(Edition.Second)
    {
    }
  }

  public class WalledVillage : DominionBase.Cards.Promotional.WalledVillage
  {
    public WalledVillage()
      : base(Edition.Second)
    {
    }
  }
}
