/*
 * Declares the two card location values, General and Action.
 */
using System;

namespace DominionBase.Cards {
    public enum CardLocation {
        General,
        Action
    }
}
