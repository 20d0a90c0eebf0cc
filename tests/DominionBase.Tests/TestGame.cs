using System;
using System.Collections.Generic;
using System.Linq;
using DominionBase;
using DominionBase.Cards;
using DominionBase.Enums;
using DominionBase.Piles;

namespace DominionBase.Tests
{
    /// <summary>
    /// A two-player game made as PlayGame makes it, whose choices are answered from a queue (an
    /// empty queue answers nothing), with helpers to lay out a player's cards.
    /// </summary>
    public class TestGame
    {
        public readonly Queue<Func<Choice, ChoiceResult>> Answers = new Queue<Func<Choice, ChoiceResult>>();
        public readonly List<Choice> Asked = new List<Choice>();

        public TestGame(params Type[] kingdom)
        {
            Game = new Game(new[] { "Alice", "Bob" }, kingdom, (player, choice) =>
            {
                Asked.Add(choice);
                return Answers.Count > 0 ? Answers.Dequeue()(choice) : null;
            });
        }

        public Game Game { get; }
        public Player Alice => (Player)Game.Players[0];
        public Player Bob => (Player)Game.Players[1];

        public void Answer(Func<Choice, ChoiceResult> answer) => Answers.Enqueue(answer);
        public void AnswerOption(int index) => Answer(c => new ChoiceResult(new List<string> { c.Options[index] }));
        public void AnswerCards(Func<Card, bool> match) => Answer(c => new ChoiceResult(new CardCollection(c.Cards.Where(match))));

        /// <summary>
        /// Empties the place and fills it with new cards of the types, taken from the table, the
        /// first one on top; what these gains asked is forgotten.
        /// </summary>
        public CardCollection Lay(Player player, DeckLocation location, params Type[] types)
        {
            player.RetrieveCardsFrom(location);
            foreach (Type type in types)
                player.Gain((ISupply)Game.Table.TableEntities[type], null, location, DeckPosition.Bottom);
            Asked.Clear();
            return player.Hand;
        }

        public Card InHand(Player player, Type type) => player.Hand.First(c => c.GetType() == type);
    }
}
