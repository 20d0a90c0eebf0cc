/*
 * Checks CardsSettingsCollection lookup by name, replacement, removal and a deep clone that shares
 * no items.
 */
using DominionBase.Cards;
using Xunit;

namespace DominionBase.Tests
{
    public class CardsSettingsCollectionTests
    {
        [Fact]
        public void LooksUpReplacesRemovesAndDeepClones()
        {
            var collection = new CardsSettingsCollection { new CardsSettings { Name = "Cellar" }, new CardsSettings { Name = "Chancellor" } };
            var replacement = new CardsSettings { Name = "Cellar" };

            // Replacing by name puts the new item at the end, so the order becomes Chancellor,
            // Cellar.
            collection["Cellar"] = replacement;
            Assert.Same(replacement, collection["Cellar"]);
            Assert.Equal(new[] { "Chancellor", "Cellar" }, collection.ConvertAll(c => c.Name));
            // An unknown name returns null rather than throwing.
            Assert.Null(collection["Moat"]);

            var clone = collection.DeepClone();
            Assert.Equal(new[] { "Chancellor", "Cellar" }, clone.ConvertAll(c => c.Name));
            // The clone keeps the order but holds new item objects.
            Assert.NotSame(collection["Cellar"], clone["Cellar"]);

            Assert.True(collection.Remove("Cellar"));
            // Remove returns false once the name is gone.
            Assert.False(collection.Remove("Cellar"));
            Assert.False(collection.ContainsKey("Cellar"));
            // Removing from the original leaves the clone untouched.
            Assert.True(clone.ContainsKey("Cellar"));
        }
    }
}
