using System;
using System.Collections.Generic;
using System.Linq;
using DominionBase.Enums;

namespace DominionBase.Cards
{
    public class ItemCollection<T> : List<T>
    {
        public ItemCollection()
        {
        }

        public ItemCollection(IEnumerable<T> items)
            : base(items)
        {
        }

        /// <summary>
        /// The items that match, in their order.
        /// </summary>
        public ItemCollection<T> this[Func<T, bool> match] => new ItemCollection<T>(this.Where(match));
    }

    /// <summary>
    /// A pile of cards; for a deck the first card is the top one.
    /// </summary>
    public class CardCollection : ItemCollection<Card>
    {
        public CardCollection()
        {
        }

        public CardCollection(IEnumerable<Card> cards)
            : base(cards)
        {
        }

        /// <summary>
        /// Declared here so that a literal index is not read as a category.
        /// </summary>
        public new Card this[int index]
        {
            get => base[index];
            set => base[index] = value;
        }

        /// <summary>
        /// The cards having every kind in category.
        /// </summary>
        public CardCollection this[Categories category] => new CardCollection(this.Where(c => c.Category.HasFlag(category)));
    }

    /// <summary>
    /// What is shown together; the flag of Add tells whether an entry is shown face down.
    /// </summary>
    public class DisplayableCollection : List<IDisplayable>
    {
        public HashSet<IDisplayable> FaceDown { get; } = new HashSet<IDisplayable>();

        public void Add(IDisplayable item, bool faceDown)
        {
            Add(item);
            if (faceDown)
                FaceDown.Add(item);
        }
    }

    public class PointsCollection : List<IPoints>
    {
    }

    [Serializable]
    public class CardSettingCollection : List<object>
    {
    }

    /// <summary>
    /// The settings kept for one card, found by its name.
    /// </summary>
    [Serializable]
    public class CardsSettings
    {
        public string Name { get; set; }
    }
}
