/*
 * ForEndgame is a comparer over scoring items with a fixed ordering and no direction setting. It
 * puts nulls first, then Landmarks, Victory, Curse and State items in that order of precedence.
 * Remaining ties are broken by victory points descending, then name, then unique id.
 */
using System;
using System.Collections.Generic;
using DominionBase.Enums;

namespace DominionBase.Cards.Sorting
{
  public class ForEndgame : IComparer<IPoints>
  {
    public int Compare(IPoints a, IPoints b)
    {
      if(ReferenceEquals(a, b))
        return 0;
      if(a == null && b == null)
        return 0;
      // A null a returns -1, so null entries sort before everything else.
      if(a == null)
        return -1;
      if(b == null)
        return 1;

      if(a.Category.HasFlag(Categories.Landmark) && !b.Category.HasFlag(Categories.Landmark))
        return -1;
      if(!a.Category.HasFlag(Categories.Landmark) && b.Category.HasFlag(Categories.Landmark))
        return 1;
      if(a.Category.HasFlag(Categories.Victory) && !b.Category.HasFlag(Categories.Victory))
        return -1;
      if(!a.Category.HasFlag(Categories.Victory) && b.Category.HasFlag(Categories.Victory))
        return 1;
      if(a.Category.HasFlag(Categories.Curse) && !b.Category.HasFlag(Categories.Curse))
        return -1;
      if(!a.Category.HasFlag(Categories.Curse) && b.Category.HasFlag(Categories.Curse))
        return 1;
      if(a.Category.HasFlag(Categories.State) && !b.Category.HasFlag(Categories.State))
        return -1;
      if(!a.Category.HasFlag(Categories.State) && b.Category.HasFlag(Categories.State))
        return 1;
      if(a.VictoryPoints != b.VictoryPoints)
        return b.VictoryPoints.CompareTo(a.VictoryPoints);
      if(a.Name != b.Name)
        return string.Compare(a.Name, b.Name, StringComparison.InvariantCulture);
      return a.UniqueId.CompareTo(b.UniqueId);
    }
  }
}
