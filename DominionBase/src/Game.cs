using System;
using System.Collections.Generic;
using System.Linq;
using DominionBase.Cards;
using DominionBase.Enums;
using DominionBase.Piles;

namespace DominionBase
{
    public interface IGame
    {
        IPlayer ActivePlayer { get; }
        PlayerCollection Players { get; }
        ITable Table { get; }
        List<Turn> TurnsTaken { get; }
        Cost ComputeCost(ICost item);
        IEnumerator<IPlayer> GetPlayersStartingWithEnumerator(IPlayer player);
        void SendMessage(IPlayer player, ICardBase source, params object[] items);
    }

    /// <summary>
    /// One turn of one player, with what was bought in it.
    /// </summary>
    public class Turn
    {
        public Turn(IPlayer player)
        {
            Player = player;
        }

        public IPlayer Player { get; }
        public List<ICardBase> CardsBought { get; } = new List<ICardBase>();
    }

    public class PlayerCollection : List<IPlayer>
    {
    }

    /// <summary>
    /// A saved kingdom setup.
    /// </summary>
    public class Preset
    {
    }

    /// <summary>
    /// A game: the players, the table, the turns and the log. Every decision is handed to decide.
    /// </summary>
    public class Game : IGame
    {
        public Game(IEnumerable<string> playerNames, IEnumerable<Type> kingdom, Func<IPlayer, Choice, ChoiceResult> decide)
        {
            foreach (string name in playerNames)
                Players.Add(new Player(this, name, decide));
            Table = new Table(this, Players.Count, kingdom);
            var kingdomSupplies = Table.TableEntities.Values.OfType<ISupply>().Where(s => s.Randomizer.Location == Location.Kingdom).ToList();
            foreach (ISupply supply in kingdomSupplies)
                supply.Randomizer.SetupSupply(this, supply);
            foreach (Player player in Players)
                player.Setup();
            foreach (ISupply supply in kingdomSupplies)
                supply.Randomizer.Finalize(this, supply);
            foreach (Event eventCard in Events)
            {
                eventCard.Init(this, Players);
                foreach (IPlayer player in Players)
                    eventCard.AddPlayer(player);
            }
            ActivePlayer = Players[0];
        }

        public IPlayer ActivePlayer { get; private set; }
        public PlayerCollection Players { get; } = new PlayerCollection();
        public ITable Table { get; }
        public List<Turn> TurnsTaken { get; } = new List<Turn>();
        public List<string> Log { get; } = new List<string>();
        public IEnumerable<Event> Events => Table.TableEntities.Values.OfType<Event>();

        /// <summary>
        /// The final scores, filled when the game ends.
        /// </summary>
        public Dictionary<IPlayer, int> Scores { get; } = new Dictionary<IPlayer, int>();

        /// <summary>
        /// Over when the Provinces or any three supply piles are gone.
        /// </summary>
        public bool IsEndOfGame =>
            !Table.Province.CanGain() || Table.TableEntities.Values.OfType<ISupply>().Count(s => !s.CanGain()) >= 3;

        public Cost ComputeCost(ICost item)
        {
            return item.BaseCost;
        }

        /// <summary>
        /// Every player once, in turn order, beginning with player.
        /// </summary>
        public IEnumerator<IPlayer> GetPlayersStartingWithEnumerator(IPlayer player)
        {
            int start = Players.IndexOf(player);
            for (int i = 0; i < Players.Count; i++)
                yield return Players[(start + i) % Players.Count];
        }

        /// <summary>
        /// Adds a line to the log: the player, the card or event behind it in brackets, then the
        /// items.
        /// </summary>
        public void SendMessage(IPlayer player, ICardBase source, params object[] items)
        {
            string line = player?.ToString() ?? string.Empty;
            if (source != null)
                line += $" ({source})";
            Log.Add($"{line}: {string.Join(" ", items)}".TrimEnd(' ', ':'));
        }

        /// <summary>
        /// The active player takes a turn; the next player is the one the turn's end names.
        /// </summary>
        public void PlayTurn()
        {
            var turn = new Turn(ActivePlayer);
            TurnsTaken.Add(turn);
            Log.Add($"-- Turn {TurnsTaken.Count}: {ActivePlayer}");
            ActivePlayer = ((Player)ActivePlayer).TakeTurn(turn);
        }

        /// <summary>
        /// Plays turns until the game is over, then scores every player.
        /// </summary>
        public void Play()
        {
            while (!IsEndOfGame)
                PlayTurn();
            foreach (IPlayer player in Players)
                Scores[player] = ComputeScore(player);
        }

        /// <summary>
        /// The victory points of all of the player's cards and of what the events add.
        /// </summary>
        public int ComputeScore(IPlayer player)
        {
            var collection = new DisplayableCollection();
            collection.AddRange(((Player)player).AllCards);
            foreach (Event eventCard in Events)
                eventCard.End(player, collection);
            return collection.OfType<IPoints>().Sum(p => p.VictoryPoints);
        }
    }
}
