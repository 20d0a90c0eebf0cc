/*
 * Card types are bit flags, so one card can hold several: Action|Attack gives 12.
 */
using System;

namespace DominionBase.Cards {
    [Flags]
    public enum CardType {
        Unknown = 0,
        Treasure = 1,
        Victory = 2,
        Action = 4,
        Attack = 8,
        Curse = 16,
        Reaction = 32,
        Duration = 64
    }
}
