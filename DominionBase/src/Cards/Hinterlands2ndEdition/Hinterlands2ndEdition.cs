/*
 * Declares second-edition Hinterlands cards as thin subclasses of their Hinterlands counterparts.
 * Each constructor passes Edition.Second to the base constructor, and the classes add no members,
 * so behaviour comes from the base classes. TypeClass exposes the Type of each card as a static
 * readonly field, so other code can name a card type without creating an instance. Oracle is the
 * one class whose constructor does more than pass the edition.
 */
using DominionBase.Enums;
using System;

namespace DominionBase.Cards.Hinterlands2ndEdition
{
  /// <summary>
  /// Each field is set once when TypeClass is first used, and each typeof is qualified with
  /// Hinterlands2ndEdition, so it names the class in this namespace rather than the Hinterlands
  /// class of the same name.
  /// </summary>
  public static class TypeClass
  {
    /// <summary>
    /// Entries follow alphabetical order of card name.
    /// </summary>
    public static readonly Type BorderVillage = typeof(Hinterlands2ndEdition.BorderVillage);
    public static readonly Type Cache = typeof(Hinterlands2ndEdition.Cache);
    public static readonly Type Cartographer = typeof(Hinterlands2ndEdition.Cartographer);
    public static readonly Type Crossroads = typeof(Hinterlands2ndEdition.Crossroads);
    public static readonly Type Develop = typeof(Hinterlands2ndEdition.Develop);
    public static readonly Type Duchess = typeof(Hinterlands2ndEdition.Duchess);
    public static readonly Type Farmland = typeof(Hinterlands2ndEdition.Farmland);
    public static readonly Type FoolsGold = typeof(Hinterlands2ndEdition.FoolsGold);
    public static readonly Type Haggler = typeof(Hinterlands2ndEdition.Haggler);
    public static readonly Type IllGottenGains = typeof(Hinterlands2ndEdition.IllGottenGains);
    public static readonly Type Inn = typeof(Hinterlands2ndEdition.Inn);
    public static readonly Type JackOfAllTrades = typeof(Hinterlands2ndEdition.JackOfAllTrades);
    public static readonly Type Mandarin = typeof(Hinterlands2ndEdition.Mandarin);
    public static readonly Type NobleBrigand = typeof(Hinterlands2ndEdition.NobleBrigand);
    public static readonly Type NomadCamp = typeof(Hinterlands2ndEdition.NomadCamp);
    public static readonly Type Oracle = typeof(Hinterlands2ndEdition.Oracle);
    public static readonly Type Scheme = typeof(Hinterlands2ndEdition.Scheme);
    public static readonly Type SilkRoad = typeof(Hinterlands2ndEdition.SilkRoad);
    public static readonly Type SpiceMerchant = typeof(Hinterlands2ndEdition.SpiceMerchant);
    public static readonly Type Stables = typeof(Hinterlands2ndEdition.Stables);
    public static readonly Type Trader = typeof(Hinterlands2ndEdition.Trader);
    public static readonly Type Tunnel = typeof(Hinterlands2ndEdition.Tunnel);
  }

  public class BorderVillage : DominionBase.Cards.Hinterlands.BorderVillage
  {
    /// <summary>
    /// The edition is the only argument; cost, traits and card effects are left to the base class.
    /// </summary>
    public BorderVillage()
      : base(Edition.Second)
    {
    }
  }

  public class Cache : DominionBase.Cards.Hinterlands.Cache
  {
    public Cache()
      : base(Edition.Second)
    {
    }
  }

  public class Cartographer : DominionBase.Cards.Hinterlands.Cartographer
  {
    public Cartographer()
      : base(Edition.Second)
    {
    }
  }

  public class Crossroads : DominionBase.Cards.Hinterlands.Crossroads
  {
    public Crossroads()
      : base(Edition.Second)
    {
    }
  }

  public class Develop : DominionBase.Cards.Hinterlands.Develop
  {
    public Develop()
      : base(Edition.Second)
    {
    }
  }

  public class Duchess : DominionBase.Cards.Hinterlands.Duchess
  {
    public Duchess()
      : base(Edition.Second)
    {
    }
  }

  public class Farmland : DominionBase.Cards.Hinterlands.Farmland
  {
    public Farmland()
      : base(Edition.Second)
    {
    }
  }

  public class FoolsGold : DominionBase.Cards.Hinterlands.FoolsGold
  {
    public FoolsGold()
      : base(Edition.Second)
    {
    }
  }

  public class Haggler : DominionBase.Cards.Hinterlands.Haggler
  {
    public Haggler()
      : base(Edition.Second)
    {
    }
  }

  public class IllGottenGains : DominionBase.Cards.Hinterlands.IllGottenGains
  {
    public IllGottenGains()
      : base(Edition.Second)
    {
    }
  }

  public class Inn : DominionBase.Cards.Hinterlands.Inn
  {
    public Inn()
      : base(Edition.Second)
    {
    }
  }

  public class JackOfAllTrades : DominionBase.Cards.Hinterlands.JackOfAllTrades
  {
    public JackOfAllTrades()
      : base(Edition.Second)
    {
    }
  }

  public class Mandarin : DominionBase.Cards.Hinterlands.Mandarin
  {
    public Mandarin()
      : base(Edition.Second)
    {
    }
  }

  public class NobleBrigand : DominionBase.Cards.Hinterlands.NobleBrigand
  {
    public NobleBrigand()
      : base(Edition.Second)
    {
    }
  }

  public class NomadCamp : DominionBase.Cards.Hinterlands.NomadCamp
  {
    public NomadCamp()
      : base(Edition.Second)
    {
    }
  }

  /// <summary>
  /// Besides passing the edition, this constructor changes the behaviour.
  /// </summary>
  public class Oracle : DominionBase.Cards.Hinterlands.Oracle
  {
    public Oracle()
      : base(Edition.Second)
    {
      // Set after the base constructor has run, so it overrides whatever value the base gave this
      // flag.
      this.SuppressBenefit = true;
    }
  }
  
  public class SilkRoad : DominionBase.Cards.Hinterlands.SilkRoad
  {
    public SilkRoad()
      : base(Edition.Second)
    {
    }
  }

  public class SpiceMerchant : DominionBase.Cards.Hinterlands.SpiceMerchant
  {
    public SpiceMerchant()
      : base(Edition.Second)
    {
    }
  }

  public class Stables : DominionBase.Cards.Hinterlands.Stables
  {
    public Stables()
      : base(Edition.Second)
    {
    }
  }

  public class Trader : DominionBase.Cards.Hinterlands.Trader
  {
    public Trader()
      : base(Edition.Second)
    {
    }
  }

  public class Tunnel : DominionBase.Cards.Hinterlands.Tunnel
  {
    public Tunnel()
      : base(Edition.Second)
    {
    }
  }
}
