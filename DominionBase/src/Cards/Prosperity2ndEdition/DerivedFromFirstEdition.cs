/*
 * Gives the second-edition Prosperity cards their own types. Each class has only a parameterless
 * constructor, so an instance can be made from its type with no other input. Every rule, cost and
 * reaction comes from the Prosperity base class, while the card reports the newer edition.
 */
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using System.Linq;

namespace DominionBase.Cards.Prosperity2ndEdition
{
  /// <summary>
  /// Each card class in this file, except TradeRoute, inherits its rules from the Prosperity card
  /// of the same name and only passes Edition.Second to the base constructor.
  /// </summary>
  public class CountingHouse : DominionBase.Cards.Prosperity.CountingHouse
  {
    /// <summary>
    /// Passing the edition is the whole body. A change to this card's rules belongs in the
    /// Prosperity base class, which both editions share.
    /// </summary>
    public CountingHouse()
      : base(Edition.Second)
    {
    }
  }

  public class Expand : DominionBase.Cards.Prosperity.Expand
  {
    public Expand()
      : base(Edition.Second)
    {
    }
  }

  public class Forge : DominionBase.Cards.Prosperity.Forge
  {
    public Forge()
      : base(Edition.Second)
    {
    }
  }

  public class Goons : DominionBase.Cards.Prosperity.Goons
  {
    public Goons()
      : base(Edition.Second)
    {
    }
  }

  public class GrandMarket : DominionBase.Cards.Prosperity.GrandMarket
  {
    public GrandMarket()
      : base(Edition.Second)
    {
    }
  }

  public class KingsCourt : DominionBase.Cards.Prosperity.KingsCourt
  {
    public KingsCourt()
      : base(Edition.Second)
    {
    }
  }

  public class Loan : DominionBase.Cards.Prosperity.Loan
  {
    public Loan()
      : base(Edition.Second)
    {
    }
  }

  public class Mountebank : DominionBase.Cards.Prosperity.Mountebank
  {
    public Mountebank()
      : base(Edition.Second)
    {
    }
  }

  public class Rabble : DominionBase.Cards.Prosperity.Rabble
  {
    public Rabble()
      : base(Edition.Second)
    {
    }
  }

  public class RoyalSeal : DominionBase.Cards.Prosperity.RoyalSeal
  {
    public RoyalSeal()
      : base(Edition.Second)
    {
    }
  }

  public class Talisman : DominionBase.Cards.Prosperity.Talisman
  {
    public Talisman()
      : base(Edition.Second)
    {
    }
  }

  public class Vault : DominionBase.Cards.Prosperity.Vault
  {
    public Vault()
      : base(Edition.Second)
    {
    }
  }

  public class Watchtower : DominionBase.Cards.Prosperity.Watchtower
  {
    public Watchtower()
      : base(Edition.Second)
    {
    }
  }
}
