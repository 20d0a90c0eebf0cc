/*
 * ByVictoryPoints is a comparer that separates Victory-or-Curse cards from all other cards. Within
 * a group, it orders by victory points, then name, then unique id. Each result is multiplied by
 * the sort direction's integer value.
 */
using System;
using System.Collections.Generic;
using DominionBase.Enums;

namespace DominionBase.Cards.Sorting
{
  public class ByVictoryPoints : IComparer<Card>
  {
    private readonly SortDirection _sortDirection;

    public ByVictoryPoints()
      : this(SortDirection.Ascending)
    { }

    public ByVictoryPoints(SortDirection sortDirection)
    {
      _sortDirection = sortDirection;
    }

    public int Compare(Card a, Card b)
    {
      if(ReferenceEquals(a, b))
        return 0;
      if(a == null && b == null)
        return 0;
      if(a == null)
        return (int)_sortDirection;
      if(b == null)
        return (int)_sortDirection * -1;
      // Victory and Curse form one group; cards differ here only when exactly one of them belongs
      // to that group.
      if(a.Category.HasFlag(Categories.Victory) || a.Category.HasFlag(Categories.Curse))
      {
        if(!b.Category.HasFlag(Categories.Victory) && !b.Category.HasFlag(Categories.Curse))
          return (int)_sortDirection;
      }
      if(!a.Category.HasFlag(Categories.Victory) && !a.Category.HasFlag(Categories.Curse))
      {
        if(b.Category.HasFlag(Categories.Victory) || b.Category.HasFlag(Categories.Curse))
          return (int)_sortDirection * -1;
      }
      // Within a group, victory points decide, e.g. a 6-point card compares after a 1-point card
      // ascending.
      if(a.VictoryPoints != b.VictoryPoints)
        return (int)_sortDirection * a.VictoryPoints.CompareTo(b.VictoryPoints);
      if(a.Name != b.Name)
        return (int)_sortDirection * string.Compare(a.Name, b.Name, StringComparison.InvariantCulture);
      return (int)_sortDirection * a.UniqueId.CompareTo(b.UniqueId);
    }
  }
}
