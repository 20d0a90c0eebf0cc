using System;
using System.Collections.Generic;
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using Static_Things;

namespace DominionBase.Cards
{
    /// <summary>
    /// Base of every card. Name and text come from the resources keyed by source and type name;
    /// the edition's text is preferred. Playing a card gives its Benefit, then what the subclass adds.
    /// </summary>
    public abstract class Card : ICard, IPoints
    {
        private IPlayer _owner;

        protected Card(Categories category, Source source, Location location, Traits traits, CardBack cardBack, Edition edition)
        {
            Category = category;
            Source = source;
            Location = location;
            // None clears the Basic default; any other value is added to it.
            Traits = traits == Traits.None ? traits : Traits.Basic | traits;
            CardBack = cardBack;
            Edition = edition;
            Name = Resources.Get($"{source}_{Type.Name}_Name");
            string text = Resources.Get($"{source}_{Type.Name}_{edition}_Text");
            if (string.IsNullOrEmpty(text))
                text = Resources.Get($"{source}_{Type.Name}_Text");
            Text = text ?? string.Empty;
        }

        public static Card CreateInstance(Type type)
        {
            return (Card)Activator.CreateInstance(type);
        }

        public string Name { get; }
        public string Text { get; }
        public Type Type => GetType();
        public Guid UniqueId { get; } = Guid.NewGuid();
        public Categories Category { get; }
        public Source Source { get; }
        public Location Location { get; }
        public Traits Traits { get; }
        public CardBack CardBack { get; }
        public Edition Edition { get; protected set; }
        public Cost BaseCost { get; protected set; } = new Cost();
        public CardBenefit Benefit { get; } = new CardBenefit();
        public virtual int VictoryPoints => 0;

        /// <summary>
        /// False keeps the card in play through Clean-up.
        /// </summary>
        public virtual bool CanCleanUp => true;

        /// <summary>
        /// The card as it lies on the table and the card whose rules apply: the same card here.
        /// </summary>
        public Card PhysicalCard => this;
        public Card LogicalCard => this;

        /// <summary>
        /// For an Attack being played: whether each player is kept from it.
        /// </summary>
        public Dictionary<IPlayer, bool> IsAttackBlocked { get; } = new Dictionary<IPlayer, bool>();

        public event EventHandler<OwnerChangedEventArgs> OwnerChanged;

        public IPlayer Owner
        {
            get => _owner;
            internal set
            {
                if (_owner == value)
                    return;
                var oldOwner = _owner;
                _owner = value;
                OwnerChanged?.Invoke(this, new OwnerChangedEventArgs(oldOwner, value));
            }
        }

        public virtual void FollowInstructions(IPlayer player)
        {
            player.ReceiveBenefit(this, Benefit);
        }

        public virtual void AddedTo(DeckLocation location, IPlayer player)
        {
        }

        public virtual void RemovedFrom(DeckLocation location, IPlayer player)
        {
        }

        /// <summary>
        /// Runs once for a kingdom pile when the table is laid out.
        /// </summary>
        public virtual void SetupSupply(IGame game, ISupply supply)
        {
        }

        /// <summary>
        /// Runs once for a kingdom pile after the players have their starting cards.
        /// </summary>
        public virtual void Finalize(IGame game, ISupply supply)
        {
        }

        public virtual void TearDown(IGame game)
        {
        }

        public virtual void ResolveDuration(IPlayer player)
        {
        }

        public override string ToString() => Name;
    }
}
