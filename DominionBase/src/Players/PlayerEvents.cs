/*
 * Defines the argument objects passed to player event handlers and the resolvers those handlers
 * offer in reply. A handler can mark an event as dealt with in HandledBy, set Cancelled to stop a
 * buy, edit the Cards of a discard, or store a Resolver under its own Type for the player to
 * choose later. Resolvers live in dictionaries keyed by Type, so each type has at most one entry
 * per event and a later one replaces the earlier. The subclasses only fix the argument type and
 * fill in defaults for Player and Data.
 */
using System;
using System.Collections.Generic;
using DominionBase.Cards;
using DominionBase.Enums;

namespace DominionBase.Players
{
    /// <summary>
    /// The arguments are passed by ref, so the chosen method can swap in a new arguments object and
    /// the caller then sees that one.
    /// </summary>
    public delegate void ResolverMethod<TArgs>(IPlayer player, ref TArgs e);

    /// <summary>
    /// What a handler offers a player in answer to an event: a text to choose it by, and the method
    /// that runs when it is chosen. A required one must be taken; the others may be declined.
    /// </summary>
    public class Resolver<TArgs>
    {
        /// <summary>
        /// Every value is set once here and exposed through get-only properties.
        /// </summary>
        public Resolver(IPlayer player, ICardBase source, string text, ResolverMethod<TArgs> method, bool isRequired, object data)
        {
            Player = player;
            Source = source;
            Text = text;
            Method = method;
            IsRequired = isRequired;
            Data = data;
        }

        /// <summary>
        /// Who chooses it; null for the player whose event it is.
        /// </summary>
        public IPlayer Player { get; }
        public ICardBase Source { get; }
        public string Text { get; }
        public ResolverMethod<TArgs> Method { get; }
        public bool IsRequired { get; }
        /// <summary>
        /// Free payload the handler gets back when its method runs; the gain, discard and clean-up
        /// resolvers always pass null.
        /// </summary>
        public object Data { get; }
    }

    public class CardGainResolver : Resolver<CardGainEventArgs>
    {
        /// <summary>
        /// Optional unless isRequired is passed as true.
        /// </summary>
        public CardGainResolver(IPlayer player, ICardBase source, string text, ResolverMethod<CardGainEventArgs> method, bool isRequired = false)
            : base(player, source, text, method, isRequired, null) { }
    }

    public class CleanedUpResolver : Resolver<CleanedUpEventArgs>
    {
        /// <summary>
        /// Player is always null here, so the player whose clean-up it is makes the choice.
        /// </summary>
        public CleanedUpResolver(ICardBase source, string text, ResolverMethod<CleanedUpEventArgs> method, bool isRequired)
            : base(null, source, text, method, isRequired, null) { }
    }

    public class TurnStartedResolver : Resolver<TurnStartedEventArgs>
    {
        /// <summary>
        /// Only this resolver type passes its own Data on to the base class.
        /// </summary>
        public TurnStartedResolver(IPlayer player, ICardBase source, string text, ResolverMethod<TurnStartedEventArgs> method, bool isRequired, object data = null)
            : base(player, source, text, method, isRequired, data) { }
    }

    public class CardsDiscardResolver : Resolver<CardsDiscardEventArgs>
    {
        public CardsDiscardResolver(IPlayer player, ICardBase source, string text, ResolverMethod<CardsDiscardEventArgs> method, bool isRequired)
            : base(player, source, text, method, isRequired, null) { }
    }

    public delegate void CardGainedEventHandler(object sender, CardGainEventArgs e);
    public delegate void CardBoughtEventHandler(object sender, CardBuyEventArgs e);
    public delegate void CleanedUpEventHandler(object sender, CleanedUpEventArgs e);
    public delegate void CardsDiscardingEventHandler(object sender, CardsDiscardEventArgs e);
    public delegate void TurnStartedEventHandler(object sender, TurnStartedEventArgs e);
    public delegate void TurnEndedEventHandler(object sender, TurnEndedEventArgs e);
    public delegate void BuyCheckEventHandler(object sender, BuyCheckEventArgs e);

    /// <summary>
    /// A card or event bought; Card is the bought card, or the event.
    /// </summary>
    public class CardBuyEventArgs : EventArgs
    {
        public CardBuyEventArgs(ICardBase card)
        {
            Card = card;
        }

        /// <summary>
        /// Holds either a card or an event, so handlers must not assume a Card.
        /// </summary>
        public ICardBase Card { get; }
        /// <summary>
        /// Set by a handler to call off the buy.
        /// </summary>
        public bool Cancelled { get; set; }
        /// <summary>
        /// Handlers add themselves to this list, which lets each one tell whether it has already
        /// acted on this event.
        /// </summary>
        public List<object> HandledBy { get; } = new List<object>();
    }

    public class CleanedUpEventArgs : EventArgs
    {
        public CleanedUpEventArgs(IPlayer player)
        {
            Player = player;
        }

        public IPlayer Player { get; }
        /// <summary>
        /// Keyed by Type, so a second resolver under the same key replaces the first.
        /// </summary>
        public Dictionary<Type, Resolver<CleanedUpEventArgs>> Resolvers { get; } = new Dictionary<Type, Resolver<CleanedUpEventArgs>>();
        public List<object> HandledBy { get; } = new List<object>();
    }

    /// <summary>
    /// Cards about to be discarded, still where they were; what is left in Cards is discarded.
    /// </summary>
    public class CardsDiscardEventArgs : EventArgs
    {
        public CardsDiscardEventArgs(DeckLocation fromLocation, Type fromMatType, CardCollection cards)
        {
            FromLocation = fromLocation;
            FromMatType = fromMatType;
            // Handlers remove cards from Cards to keep them from being discarded.
            Cards = cards;
        }

        public DeckLocation FromLocation { get; }
        /// <summary>
        /// Names the mat the cards come from when FromLocation alone does not say which one.
        /// </summary>
        public Type FromMatType { get; }
        public CardCollection Cards { get; }
        public Dictionary<Type, Resolver<CardsDiscardEventArgs>> Resolvers { get; } = new Dictionary<Type, Resolver<CardsDiscardEventArgs>>();
        public List<object> HandledBy { get; } = new List<object>();

        /// <summary>
        /// Assigns through the indexer, so a second resolver under the same type overwrites the
        /// first and never throws.
        /// </summary>
        public void AddResolver(Type type, CardsDiscardResolver resolver)
        {
            Resolvers[type] = resolver;
        }

        public Resolver<CardsDiscardEventArgs> GetResolver(Type type)
        {
            // Returns null when no resolver is stored for the type.
            return Resolvers.TryGetValue(type, out var resolver) ? resolver : null;
        }
    }

    public class PhaseChangedEventArgs : EventArgs
    {
        public PhaseChangedEventArgs(IPlayer player, PhaseEnum newPhase)
        {
            Player = player;
            NewPhase = newPhase;
        }

        public IPlayer Player { get; }
        public PhaseEnum NewPhase { get; }
    }

    public class PlayerModeChangedEventArgs : EventArgs
    {
        public PlayerModeChangedEventArgs(IPlayer player, PlayerMode newMode)
        {
            Player = player;
            NewMode = newMode;
        }

        public IPlayer Player { get; }
        public PlayerMode NewMode { get; }
    }

    /// <summary>
    /// Asked before a buy; a handler sets Cancelled to forbid it.
    /// </summary>
    public class BuyCheckEventArgs : EventArgs
    {
        public BuyCheckEventArgs(IPlayer player)
        {
            Player = player;
        }

        public IPlayer Player { get; }
        /// <summary>
        /// False until a handler forbids the buy.
        /// </summary>
        public bool Cancelled { get; set; }
    }
}
