using System;

namespace DominionBase.Enums
{
    /// <summary>
    /// Kinds of a card or landscape; the first values match the older CardType.
    /// </summary>
    [Flags]
    public enum Categories
    {
        Unknown = 0,
        Treasure = 1,
        Victory = 2,
        Action = 4,
        Attack = 8,
        Curse = 16,
        Reaction = 32,
        Duration = 64,
        Night = 128,
        Event = 256,
        Landmark = 512,
        Boon = 1024,
        State = 2048
    }

    public enum Source
    {
        /// <summary>
        /// The cards every game uses (Copper, Estate, Curse, ...).
        /// </summary>
        All,
        Base,
        Prosperity,
        Guilds,
        Adventures,
        Menagerie
    }

    public enum Location
    {
        General,
        Kingdom,
        LandscapeCard,
        Special,
        Invisible
    }

    /// <summary>
    /// What a card does, for sorting and for picking kingdoms; Basic is set unless None is given.
    /// </summary>
    [Flags]
    public enum Traits
    {
        None = 0,
        Basic = 1 << 0,
        PlusCard = 1 << 1,
        PlusAction = 1 << 2,
        PlusMultipleActions = 1 << 3,
        PlusBuy = 1 << 4,
        PlusCoin = 1 << 5,
        PlusCoffer = 1 << 6,
        PlusCurses = 1 << 7,
        Cantrip = 1 << 8,
        CardOrdering = 1 << 9,
        Component = 1 << 10,
        ConditionalBenefit = 1 << 11,
        DeckReduction = 1 << 12,
        Discard = 1 << 13,
        Gainer = 1 << 14,
        IncludesExtraPiles = 1 << 15,
        MultiType = 1 << 16,
        NetCardDraw = 1 << 17,
        ReactToBuy = 1 << 18,
        ReactToDiscard = 1 << 19,
        ReactToGain = 1 << 20,
        RemoveCurses = 1 << 21,
        RemoveFromHand = 1 << 22,
        Terminal = 1 << 23,
        Trasher = 1 << 24
    }

    public enum CardBack
    {
        Standard
    }

    public enum Edition
    {
        All,
        First,
        Second
    }

    /// <summary>
    /// The places of a player's cards.
    /// </summary>
    public enum DeckLocation
    {
        Hand,
        Deck,
        Discard,
        InPlay,
        Revealed,
        Private,
        PlayerMat
    }

    public enum PhaseEnum
    {
        Waiting,
        Action,
        BuyTreasure,
        Buy,
        Cleanup,
        Endgame
    }

    public enum PlayerMode
    {
        Waiting,
        Normal,
        Playing
    }

    /// <summary>
    /// What happens to what is chosen.
    /// </summary>
    public enum ChoiceOutcome
    {
        Select,
        Discard,
        Trash,
        Gain,
        Play,
        Buy
    }

    /// <summary>
    /// How a choice is shown: options, cards in the chooser's hand, other cards, or supply piles.
    /// </summary>
    public enum ChoiceType
    {
        GenericSimpleChoice,
        HandChooser,
        PileChooser,
        SupplyChooser
    }

    public enum Operation
    {
        Refresh
    }

    public enum Orientation
    {
        Portrait,
        Landscape
    }

    public enum Facing
    {
        FaceUp,
        FaceDown
    }

    public enum Visibility
    {
        None,
        All
    }

    public enum VisibilityTo
    {
        Owner,
        All
    }
}
