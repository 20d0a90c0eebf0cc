using System;
using DominionBase.Cards.Sorting;
using DominionBase.Enums;
using DominionBase.Piles;

namespace DominionBase.Cards.Menagerie
{
    /// <summary>
    /// Cached Type handles for the Menagerie cards and mats that are looked up by type.
    /// </summary>
    public static class TypeClass
    {
        public static readonly Type DelaySetAside = typeof(DelaySetAside);
        public static readonly Type ReapSetAside = typeof(ReapSetAside);
        public static readonly Type Horse = typeof(Horse);
        public static readonly Type VillageGreen = typeof(VillageGreen);
    }

    /// <summary>
    /// Mat holding Delay's set-aside cards, shown to all and sorted by type name descending.
    /// </summary>
    public class DelaySetAside : CardMat
    {
        public DelaySetAside()
            : base(Visibility.All, VisibilityTo.Owner, new ByTypeName(SortDirection.Descending), false)
        {
            Name = "Set Aside (Delay)";
            IsObtainable = false;
        }
    }
}
