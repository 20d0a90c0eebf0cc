/*
 * ByCost is a comparer that orders cards by base cost, multiplying each result by the sort
 * direction's integer value. Equal costs fall back to name.
 */
using System;
using System.Collections.Generic;
using DominionBase.Enums;

namespace DominionBase.Cards.Sorting
{
  public class ByCost : IComparer<Card>
  {
    private readonly SortDirection _sortDirection;

    public ByCost()
      : this(SortDirection.Ascending)
    { }

    public ByCost(SortDirection sortDirection)
    {
      _sortDirection = sortDirection;
    }

    public int Compare(Card a, Card b) 
    {
      if(ReferenceEquals(a, b)) 
        return 0;
      if(a == null && b == null) 
        return 0;
      // A single null compares as the direction value, and the opposite sign when b is null.
      if(a == null) 
        return (int)_sortDirection;
      if(b == null) 
        return (int)_sortDirection * -1;
      if (a.BaseCost == b.BaseCost)
        return (int)_sortDirection * string.Compare(a.Name, b.Name, StringComparison.InvariantCulture);

      // Coin and debt are summed first, e.g. 4 coins versus 0 coins plus 8 debt compares 4 against
      // 8.
      int aValue = a.BaseCost.Coin.Value + a.BaseCost.Debt.Value;
      int bValue = b.BaseCost.Coin.Value + b.BaseCost.Debt.Value;
      if(aValue != bValue)
        return (int)_sortDirection * aValue.CompareTo(bValue);
      // On equal sums, fewer coins sorts first ascending, e.g. 3 coins plus 2 debt sorts before 5
      // coins; potions decide last.
      if(a.BaseCost.Coin.Value != b.BaseCost.Coin.Value)
        return (int)_sortDirection * a.BaseCost.Coin.Value.CompareTo(b.BaseCost.Coin.Value);
      return (int)_sortDirection * a.BaseCost.Potion.Value.CompareTo(b.BaseCost.Potion.Value);
    }
  }
}
