/*
 * ByTypeName is a comparer that orders cards by category group, then by cost, name and unique id.
 * Each result is multiplied by the sort direction's integer value. Action is tested first, then
 * Treasure, then Night, and the first flag on which two cards differ decides their order.
 */
using System;
using System.Collections.Generic;
using DominionBase.Enums;

namespace DominionBase.Cards.Sorting
{
  public class ByTypeName : IComparer<Card>
  {
    private readonly SortDirection _sortDirection;

    public ByTypeName()
      : this(SortDirection.Ascending)
    { }

    public ByTypeName(SortDirection sortDirection)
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
      // Because Action is checked first, a card that is both Action and Treasure is placed by its
      // Action flag.
      if(a.Category.HasFlag(Categories.Action) && !b.Category.HasFlag(Categories.Action))
        return (int)_sortDirection;
      else if(!a.Category.HasFlag(Categories.Action) && b.Category.HasFlag(Categories.Action))
        return (int)_sortDirection * -1;
      if(a.Category.HasFlag(Categories.Treasure) && !b.Category.HasFlag(Categories.Treasure))
        return (int)_sortDirection;
      else if(!a.Category.HasFlag(Categories.Treasure) && b.Category.HasFlag(Categories.Treasure))
        return (int)_sortDirection * -1;
      if(a.Category.HasFlag(Categories.Night) && !b.Category.HasFlag(Categories.Night))
        return (int)_sortDirection;
      else if(!a.Category.HasFlag(Categories.Night) && b.Category.HasFlag(Categories.Night))
        return (int)_sortDirection * -1;
      // Cards that tie on the three category flags are compared by the cost type's own CompareTo.
      if(a.BaseCost != b.BaseCost)
        return (int)_sortDirection * a.BaseCost.CompareTo(b.BaseCost);
      if(a.Name != b.Name)
        return (int)_sortDirection * string.Compare(a.Name, b.Name, StringComparison.InvariantCulture);
      // UniqueId is the last tie-breaker, so two distinct cards with the same name and cost never
      // compare equal.
      return (int)_sortDirection * a.UniqueId.CompareTo(b.UniqueId);
    }
  }
}
