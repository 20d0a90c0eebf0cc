using System;
using System.Collections.Generic;
using System.Linq;
using DominionBase;
using DominionBase.Cards;
using DominionBase.Enums;
using DominionBase.Piles;

namespace PlayGame
{
    /// <summary>
    /// Plays a two-player game to the end with a fixed rule for every choice, then prints the log
    /// and the scores. The kingdom is the card and event names given, else every built one.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var known = typeof(Game).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null
                    && (t.IsSubclassOf(typeof(Event)) || t.IsSubclassOf(typeof(Card)) && Card.CreateInstance(t).Location == Location.Kingdom))
                .ToList();
            var kingdom = new List<Type>();
            foreach (string name in args.Length > 0 ? args : known.Select(t => t.Name).ToArray())
            {
                Type type = known.FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
                if (type == null)
                {
                    Console.Error.WriteLine($"Unknown card or event: {name}. Known: {string.Join(", ", known.Select(t => t.Name))}");
                    return 1;
                }
                kingdom.Add(type);
            }

            var game = new Game(new[] { "Alice", "Bob" }, kingdom, Decide);
            game.Play();
            foreach (string line in game.Log)
                Console.WriteLine(line);
            Console.WriteLine($"Game over after {game.TurnsTaken.Count} turns.");
            foreach (var score in game.Scores)
                Console.WriteLine($"{score.Key}: {score.Value} VP");
            return 0;
        }

        /// <summary>
        /// Plays an Action when it can, buys the dearest thing it can afford (never a Curse; one of
        /// the equally dear at random), takes the first option, discards and trashes Victory cards and Curses first, and otherwise
        /// picks the fewest cards it must.
        /// </summary>
        private static ChoiceResult Decide(IPlayer player, Choice choice)
        {
            switch (choice.ChoiceType)
            {
                case ChoiceType.GenericSimpleChoice:
                    // What to buy comes as the names of the buyable piles and events, dearest first.
                    var buyables = choice.CardTriggers.OfType<IBuyable>().Where(b => choice.ChoiceOutcome == ChoiceOutcome.Buy && b.Name != "Curse").ToList();
                    if (buyables.Count > 0)
                    {
                        var dearest = buyables.Where(b => b.CurrentCost == buyables[0].CurrentCost).ToList();
                        return new ChoiceResult(new List<string> { dearest[Random.Shared.Next(dearest.Count)].Name });
                    }
                    return new ChoiceResult(choice.Options.Take(Math.Max(1, choice.Minimum)).ToList());
                case ChoiceType.SupplyChooser:
                    return new ChoiceResult(choice.Supplies.Values.OrderByDescending(s => s.CurrentCost.Coin.Value).FirstOrDefault());
                default:
                    var junk = choice.Cards.Where(c => c.Category.HasFlag(Categories.Victory) || c.Category.HasFlag(Categories.Curse));
                    int count = choice.ChoiceOutcome == ChoiceOutcome.Play ? 1
                        : choice.ChoiceOutcome == ChoiceOutcome.Discard || choice.ChoiceOutcome == ChoiceOutcome.Trash ? Math.Max(choice.Minimum, Math.Min(junk.Count(), choice.Maximum))
                        : choice.Minimum;
                    return new ChoiceResult(new CardCollection(junk.Concat(choice.Cards.Except(junk)).Take(count)));
            }
        }
    }
}
