/*
 * Gives the second-edition Guilds cards their own types. TypeClass holds one read-only Type handle
 * per card name, so other code can refer to a card by type without writing typeof at each use.
 * Each card class below keeps every rule of the Guilds card it derives from and only passes
 * Edition.Second to the base constructor. The same rules are therefore reused under the newer
 * edition's label.
 */
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DominionBase.Cards.Guilds2ndEdition
{
  /// <summary>
  /// Maps each card name to its second-edition type, for lookups by Type.
  /// </summary>
  public static class TypeClass
  {
    /// <summary>
    /// Static readonly fields are set once, when TypeClass is first used, and can't be reassigned
    /// afterwards.
    /// </summary>
    public static readonly Type Advisor = typeof(Guilds2ndEdition.Advisor);
    public static readonly Type Baker = typeof(Guilds2ndEdition.Baker);
    public static readonly Type Butcher = typeof(Guilds2ndEdition.Butcher);
    public static readonly Type CandlestickMaker = typeof(Guilds2ndEdition.CandlestickMaker);
    public static readonly Type Doctor = typeof(Guilds2ndEdition.Doctor);
    public static readonly Type Herald = typeof(Guilds2ndEdition.Herald);
    public static readonly Type Journeyman = typeof(Guilds2ndEdition.Journeyman);
    public static readonly Type Masterpiece = typeof(Guilds2ndEdition.Masterpiece);
    public static readonly Type MerchantGuild = typeof(Guilds2ndEdition.MerchantGuild);
    public static readonly Type Plaza = typeof(Guilds2ndEdition.Plaza);
    public static readonly Type Soothsayer = typeof(Guilds2ndEdition.Soothsayer);
    public static readonly Type Stonemason = typeof(Guilds2ndEdition.Stonemason);
    public static readonly Type Taxman = typeof(Guilds2ndEdition.Taxman);
  }

  /// <summary>
  /// Like every card class below it, the body is empty: the edition passed to the base is the only
  /// difference from the Guilds card. A change to this card's rules belongs in the Guilds base
  /// class, which both editions share.
  /// </summary>
  public class Advisor : DominionBase.Cards.Guilds.Advisor
  {
    public Advisor()
      : base(Edition.Second)
    {
    }
  }

  public class Doctor : DominionBase.Cards.Guilds.Doctor
  {
    public Doctor()
      : base(Edition.Second)
    {
    }
  }

  public class Herald : DominionBase.Cards.Guilds.Herald
  {
    public Herald()
      : base(Edition.Second)
    {
    }
  }

  public class Journeyman : DominionBase.Cards.Guilds.Journeyman
  {
    public Journeyman()
      : base(Edition.Second)
    {
    }
  }

  public class Masterpiece : DominionBase.Cards.Guilds.Masterpiece
  {
    public Masterpiece()
      : base(Edition.Second)
    {
    }
  }

  public class Soothsayer : DominionBase.Cards.Guilds.Soothsayer
  {
    public Soothsayer()
      : base(Edition.Second)
    {
    }
  }

  public class Stonemason : DominionBase.Cards.Guilds.Stonemason
  {
    public Stonemason()
      : base(Edition.Second)
    {
    }
  }

  public class Taxman : DominionBase.Cards.Guilds.Taxman
  {
    public Taxman()
      : base(Edition.Second)
    {
    }
  }
}
