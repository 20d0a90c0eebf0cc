/*
 * Carries the previous and new owner to handlers of an ownership change.
 */
using System;

namespace DominionBase.Cards;

public class OwnerChangedEventArgs : EventArgs
{
    public IPlayer OldOwner { get; }
    public IPlayer NewOwner { get; }

    public OwnerChangedEventArgs(IPlayer oldOwner, IPlayer newOwner)
    {
        OldOwner = oldOwner;
        NewOwner = newOwner;
    }
}
