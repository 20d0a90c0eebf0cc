/*
 * Runs one player's side of the game: the places their cards lie, their counts of Actions, Buys,
 * money and Coffers, and the turn loop. Cards move only through RetrieveCardFrom and AddCardInto,
 * which tell the card where it went and report reveals; drawing, discarding, gaining and playing
 * are all built from these two. Events for gains, discards, turn start and cleanup let handlers
 * register resolvers, and Resolve asks players which ones to run, one at a time. TakeTurn drives
 * the phases in order and returns the next player, and every decision passes through MakeChoice to
 * the decide function.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DominionBase.Cards;
using DominionBase.Cards.Adventures;
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using DominionBase.Properties;

namespace DominionBase
{
    /// <summary>
    /// The view of a player that cards and the game use; Player implements it.
    /// </summary>
    public interface IPlayer
    {
        string Name { get; }
        IGame _Game { get; }
        CardCollection Hand { get; }
        CardCollection DrawPile { get; }
        CardCollection DiscardPile { get; }
        CardCollection InPlay { get; }
        CardCollection Revealed { get; }
        CardCollection Private { get; }
        Dictionary<Type, CardMat> PlayerMats { get; }
        Dictionary<Type, TokenCollection> TokenPiles { get; }
        int Actions { get; set; }
        int Buys { get; set; }
        int Coffers { get; }
        Currency Currency { get; }
        PhaseEnum Phase { get; }
        PlayerMode PlayerMode { get; }
        Turn CurrentTurn { get; }
        bool CanDraw { get; }

        event CardGainedEventHandler CardGained;
        event CardBoughtEventHandler CardBought;
        event CardsDiscardingEventHandler CardsDiscarding;
        event CleanedUpEventHandler CleanedUp;
        event TurnStartedEventHandler TurnStarted;
        event TurnEndedEventHandler TurnEnded;
        event EventHandler<PhaseChangedEventArgs> PhaseChanged;
        event EventHandler<PlayerModeChangedEventArgs> PlayerModeChanged;

        ChoiceResult MakeChoice(Choice choice);
        void BeginDrawing();
        void EndDrawing();
        Card Draw(DeckLocation destination);
        CardCollection Draw(int count, DeckLocation destination);
        Card RetrieveCardFrom(DeckLocation location, Card card);
        Card RetrieveCardFrom(Type matType, Card card);
        CardCollection RetrieveCardsFrom(DeckLocation location);
        CardCollection RetrieveCardsFrom(DeckLocation location, Func<Card, bool> match);
        CardCollection RetrieveCardsFrom(DeckLocation location, IEnumerable<Card> cards);
        void AddCardInto(DeckLocation location, Card card, DeckPosition position = DeckPosition.Automatic);
        void AddCardInto(Type matType, Card card, DeckPosition position = DeckPosition.Automatic);
        void AddCardsInto(DeckLocation location, IEnumerable<Card> cards, DeckPosition position = DeckPosition.Automatic);
        void AddCardsToHand(IEnumerable<Card> cards);
        void AddCardToDeck(Card card, DeckPosition position);
        void AddCardsToDeck(IEnumerable<Card> cards, DeckPosition position);
        void Discard(DeckLocation from, IEnumerable<Card> cards);
        void Discard(DeckLocation from, Card card);
        void DiscardRevealed();
        CardCollection RevealHand();
        void ReturnHand(IEnumerable<Card> cards);
        void Trash(ICardBase source, IEnumerable<Card> cards);
        void Trash(ICardBase source, Card card);
        Card Gain(ISupply supply, ICardBase source, DeckLocation location = DeckLocation.Discard, DeckPosition position = DeckPosition.Automatic);
        void Gain(ISupply supply, ICardBase source, int count);
        void ReceiveBenefit(ICardBase source, CardBenefit benefit, bool fromEvent = false);
        void PlayCard(Card card, DeckLocation location);
        void PlayCard(Card card, PlayerMode previousMode);
        PlayerMode PutCardIntoPlay(Card card, string fromText);
        void AddToken(Token token);
        void RemoveToken(Token token);
    }

    /// <summary>
    /// A player's cards, resources and turn. Every decision goes to the decide function given by
    /// the game's maker.
    /// </summary>
    public class Player : IPlayer
    {
        /// <summary>
        /// Receives the player and the choice and returns the answer. It may return null, which
        /// MakeChoice turns into an empty answer.
        /// </summary>
        private readonly Func<IPlayer, Choice, ChoiceResult> _decide;
        private PhaseEnum _phase = PhaseEnum.Waiting;
        private PlayerMode _playerMode = PlayerMode.Waiting;
        /// <summary>
        /// Non-null only between BeginDrawing and EndDrawing. While it is set, cards added to
        /// Revealed are gathered here for a single message.
        /// </summary>
        private CardCollection _revealedBatch;

        public Player(Game game, string name, Func<IPlayer, Choice, ChoiceResult> decide)
        {
            _Game = game;
            Name = name;
            _decide = decide;
            // Only the debt token pile exists from the start. AddToken and RemoveToken need a pile
            // for the token's exact type to be present.
            TokenPiles[Cards.Empires.TypeClass.DebtToken] = new TokenCollection();
        }

        public string Name { get; }
        public IGame _Game { get; }
        public CardCollection Hand { get; } = new CardCollection();
        public CardCollection DrawPile { get; } = new CardCollection();
        public CardCollection DiscardPile { get; } = new CardCollection();
        public CardCollection InPlay { get; } = new CardCollection();
        public CardCollection Revealed { get; } = new CardCollection();
        public CardCollection Private { get; } = new CardCollection();
        public Dictionary<Type, CardMat> PlayerMats { get; } = new Dictionary<Type, CardMat>();
        public Dictionary<Type, TokenCollection> TokenPiles { get; } = new Dictionary<Type, TokenCollection>();
        /// <summary>
        /// Both start at 1 and are set back to 1 during cleanup at the end of each turn.
        /// </summary>
        public int Actions { get; set; } = 1;
        public int Buys { get; set; } = 1;
        public int Coffers { get; private set; }
        public Currency Currency { get; private set; } = new Currency();
        public Turn CurrentTurn { get; private set; }
        /// <summary>
        /// True when at least one card could be drawn, counting a discard pile that a draw would
        /// shuffle in.
        /// </summary>
        public bool CanDraw => DrawPile.Count > 0 || DiscardPile.Count > 0;

        /// <summary>
        /// Every card the player owns, wherever it lies.
        /// </summary>
        public IEnumerable<Card> AllCards =>
            Hand.Concat(DrawPile).Concat(DiscardPile).Concat(InPlay).Concat(Revealed).Concat(Private).Concat(PlayerMats.Values.SelectMany(m => m));

        public PhaseEnum Phase
        {
            get => _phase;
            // Every assignment raises PhaseChanged, even when the value does not change; the
            // PlayerMode setter below does the same.
            private set
            {
                _phase = value;
                PhaseChanged?.Invoke(this, new PhaseChangedEventArgs(this, value));
            }
        }

        public PlayerMode PlayerMode
        {
            get => _playerMode;
            private set
            {
                _playerMode = value;
                PlayerModeChanged?.Invoke(this, new PlayerModeChangedEventArgs(this, value));
            }
        }

        public event CardGainedEventHandler CardGained;
        public event CardBoughtEventHandler CardBought;
        public event CardsDiscardingEventHandler CardsDiscarding;
        public event CleanedUpEventHandler CleanedUp;
        public event TurnStartedEventHandler TurnStarted;
        public event TurnEndedEventHandler TurnEnded;
        public event EventHandler<PhaseChangedEventArgs> PhaseChanged;
        public event EventHandler<PlayerModeChangedEventArgs> PlayerModeChanged;

        public override string ToString() => Name;

        /// <summary>
        /// Seven Coppers and three Estates, shuffled, and a hand of five.
        /// </summary>
        internal void Setup()
        {
            for (int i = 0; i < 10; i++)
            {
                // The first seven passes make Coppers and the last three make Estates, all owned
                // by this player.
                Card card = Card.CreateInstance(i < 7 ? Cards.Universal.TypeClass.Copper : Cards.Universal.TypeClass.Estate);
                card.Owner = this;
                DiscardPile.Add(card);
            }
            // The deck is empty at this point, so the first draw shuffles all ten cards from the
            // discard pile into it before five go to hand.
            Draw(5, DeckLocation.Hand);
        }

        /// <summary>
        /// Asks the decision for an answer; a choice with nothing to pick from gets an empty one.
        /// </summary>
        public ChoiceResult MakeChoice(Choice choice)
        {
            // Choices with nothing to pick never reach the decide function.
            if (choice.IsEmpty)
                return new ChoiceResult();
            return _decide(this, choice) ?? new ChoiceResult();
        }

        private CardCollection Pile(DeckLocation location)
        {
            switch (location)
            {
                case DeckLocation.Hand: return Hand;
                case DeckLocation.Deck: return DrawPile;
                case DeckLocation.Discard: return DiscardPile;
                case DeckLocation.InPlay: return InPlay;
                case DeckLocation.Revealed: return Revealed;
                case DeckLocation.Private: return Private;
                // Mats are keyed by type and are reached through the overloads that take a mat
                // Type. So PlayerMat, and any other location not listed, fails here.
                default: throw new ArgumentException($"{location} is reached through a mat's type", nameof(location));
            }
        }

        #region Moving cards

        /// <summary>
        /// Takes the card out of the place; null when it is not there.
        /// </summary>
        public Card RetrieveCardFrom(DeckLocation location, Card card)
        {
            // A card that is not in the pile leaves everything unchanged and gets no RemovedFrom
            // call.
            if (!Pile(location).Remove(card))
                return null;
            card.RemovedFrom(location, this);
            return card;
        }

        public Card RetrieveCardFrom(Type matType, Card card)
        {
            if (!PlayerMats[matType].Remove(card))
                return null;
            card.RemovedFrom(DeckLocation.PlayerMat, this);
            return card;
        }

        public CardCollection RetrieveCardsFrom(DeckLocation location)
        {
            // The pile is copied first, so removing cards does not disturb the list being walked.
            return RetrieveCardsFrom(location, Pile(location).ToList());
        }

        public CardCollection RetrieveCardsFrom(DeckLocation location, Func<Card, bool> match)
        {
            return RetrieveCardsFrom(location, Pile(location).Where(match).ToList());
        }

        /// <summary>
        /// Takes those of the cards that are in the place, in the order given.
        /// </summary>
        public CardCollection RetrieveCardsFrom(DeckLocation location, IEnumerable<Card> cards)
        {
            // The input is copied before any removal, so passing the pile itself works. Cards not
            // found give null and are dropped, so the result may be shorter than the input.
            return new CardCollection(cards.ToList().Select(c => RetrieveCardFrom(location, c)).Where(c => c != null));
        }

        /// <summary>
        /// Puts the card into the place: on top of the deck unless Bottom is asked, else at the end.
        /// </summary>
        public void AddCardInto(DeckLocation location, Card card, DeckPosition position = DeckPosition.Automatic)
        {
            // Index 0 is the top of the deck, since Draw takes DrawPile[0]. Automatic and Top both
            // land there.
            if (location == DeckLocation.Deck && position != DeckPosition.Bottom)
                DrawPile.Insert(0, card);
            else
                Pile(location).Add(card);
            card.AddedTo(location, this);
            if (location != DeckLocation.Revealed)
                return;
            // During a batch the card is only collected, and EndDrawing reports them all together;
            // otherwise each reveal is reported at once.
            if (_revealedBatch != null)
                _revealedBatch.Add(card);
            else
                _Game.SendMessage(this, null, "reveals", card);
        }

        public void AddCardInto(Type matType, Card card, DeckPosition position = DeckPosition.Automatic)
        {
            PlayerMats[matType].Add(card);
            card.AddedTo(DeckLocation.PlayerMat, this);
        }

        /// <summary>
        /// Puts the cards into the place; onto the deck the first card ends on top.
        /// </summary>
        public void AddCardsInto(DeckLocation location, IEnumerable<Card> cards, DeckPosition position = DeckPosition.Automatic)
        {
            var list = cards.ToList();
            // Each card goes onto the top in turn, so reversing first keeps the order given: A, B,
            // C ends with A on top.
            if (location == DeckLocation.Deck && position != DeckPosition.Bottom)
                list.Reverse();
            foreach (Card card in list)
                AddCardInto(location, card, position);
        }

        public void AddCardsToHand(IEnumerable<Card> cards)
        {
            AddCardsInto(DeckLocation.Hand, cards);
        }

        public void AddCardToDeck(Card card, DeckPosition position)
        {
            AddCardInto(DeckLocation.Deck, card, position);
        }

        public void AddCardsToDeck(IEnumerable<Card> cards, DeckPosition position)
        {
            AddCardsInto(DeckLocation.Deck, cards, position);
        }

        #endregion

        #region Drawing

        /// <summary>
        /// Until EndDrawing, the cards revealed are told in one line.
        /// </summary>
        public void BeginDrawing()
        {
            _revealedBatch = new CardCollection();
        }

        public void EndDrawing()
        {
            // Sends one joined message only if something was revealed, then ends the batch either
            // way.
            if (_revealedBatch?.Count > 0)
                _Game.SendMessage(this, null, "reveals", string.Join(", ", _revealedBatch));
            _revealedBatch = null;
        }

        /// <summary>
        /// Moves the top card of the deck, shuffling the discard pile into an empty deck first; null
        /// when there is nothing to draw.
        /// </summary>
        public Card Draw(DeckLocation destination)
        {
            // An empty deck is refilled from the discard pile. If both are empty, the second check
            // returns null.
            if (DrawPile.Count == 0)
                Shuffle();
            if (DrawPile.Count == 0)
                return null;
            Card card = RetrieveCardFrom(DeckLocation.Deck, DrawPile[0]);
            AddCardInto(destination, card);
            return card;
        }

        public CardCollection Draw(int count, DeckLocation destination)
        {
            var drawn = new CardCollection();
            for (int i = 0; i < count; i++)
            {
                Card card = Draw(destination);
                // Stops early when nothing is left, so fewer than count cards may come back.
                if (card == null)
                    break;
                drawn.Add(card);
            }
            return drawn;
        }

        private void Shuffle()
        {
            if (DiscardPile.Count == 0)
                return;
            // Ordering by a fresh random number per card sets the new deck order. Adding to Bottom
            // appends the cards in that order, so the deck keeps it.
            var cards = RetrieveCardsFrom(DeckLocation.Discard).OrderBy(c => Random.Shared.Next()).ToList();
            AddCardsInto(DeckLocation.Deck, cards, DeckPosition.Bottom);
            _Game.SendMessage(this, null, "shuffles");
        }

        #endregion

        #region Discarding, revealing, trashing

        public void Discard(DeckLocation from, Card card)
        {
            Discard(from, new[] { card });
        }

        /// <summary>
        /// Raises CardsDiscarding while the cards are still where they are, then discards those
        /// still listed.
        /// </summary>
        public void Discard(DeckLocation from, IEnumerable<Card> cards)
        {
            // The cards are copied into the event, so handlers edit that list and not the
            // caller's. With no cards, nothing is raised.
            var e = new CardsDiscardEventArgs(from, null, new CardCollection(cards));
            if (e.Cards.Count == 0)
                return;
            Resolve(e, e.Resolvers, () => CardsDiscarding?.Invoke(this, e));
            // Only cards still listed in e.Cards and still in the from pile are moved, since
            // handlers may have dropped some or moved them away.
            var discarded = RetrieveCardsFrom(from, e.Cards);
            AddCardsInto(DeckLocation.Discard, discarded);
            // Discards made during cleanup are not announced.
            if (Phase != PhaseEnum.Cleanup && discarded.Count > 0)
                _Game.SendMessage(this, null, "discards", string.Join(", ", discarded));
        }

        public void DiscardRevealed()
        {
            Discard(DeckLocation.Revealed, Revealed.ToList());
        }

        /// <summary>
        /// Puts the hand into Revealed and returns its cards.
        /// </summary>
        public CardCollection RevealHand()
        {
            var cards = RetrieveCardsFrom(DeckLocation.Hand);
            BeginDrawing();
            AddCardsInto(DeckLocation.Revealed, cards);
            EndDrawing();
            return cards;
        }

        public void ReturnHand(IEnumerable<Card> cards)
        {
            AddCardsToHand(RetrieveCardsFrom(DeckLocation.Revealed, cards));
        }

        public void Trash(ICardBase source, Card card)
        {
            Trash(source, new[] { card });
        }

        public void Trash(ICardBase source, IEnumerable<Card> cards)
        {
            foreach (Card card in cards)
            {
                // The card goes to the table's trash and loses its owner. This method does not
                // take it out of any of this player's piles.
                card.Owner = null;
                _Game.Table.Trash.Add(card);
                _Game.SendMessage(this, source, "trashes", card);
            }
        }

        #endregion

        #region Gaining and benefits

        public void Gain(ISupply supply, ICardBase source, int count)
        {
            for (int i = 0; i < count; i++)
                Gain(supply, source);
        }

        /// <summary>
        /// Takes the supply's top card into the place, then raises CardGained. A resolver that
        /// cancels the gain sends the card to the Location and Position it set instead.
        /// </summary>
        public Card Gain(ISupply supply, ICardBase source, DeckLocation location = DeckLocation.Discard, DeckPosition position = DeckPosition.Automatic)
        {
            Card card = supply.Take();
            if (card == null)
                return null;
            card.Owner = this;
            AddCardInto(location, card, position);
            // When the supply itself is the source, the message names no source.
            _Game.SendMessage(this, source == supply ? null : source, "gains", card);
            var e = new CardGainEventArgs((Game)_Game, card) { Location = location, Position = position };
            Resolve(e, e.Resolvers, () =>
            {
                // This is recomputed on every raise, so handlers learn whether an earlier resolver
                // has already moved the gained card away.
                e.IsLostTrackOf = !Pile(location).Contains(card);
                CardGained?.Invoke(this, e);
            });
            // A cancelled gain moves the card from where it was first put to the place the
            // resolver chose. PlayerMat targets are not moved here.
            if (e.Cancelled && e.Location != DeckLocation.PlayerMat)
            {
                RetrieveCardFrom(location, card);
                AddCardInto(e.Location, card, e.Position);
                _Game.SendMessage(this, null, "puts", card, "into", e.Location);
            }
            return card;
        }

        /// <summary>
        /// Draws the cards, then adds the Actions, Buys, money and Coffers; fromEvent tells that an
        /// event gives it.
        /// </summary>
        public void ReceiveBenefit(ICardBase source, CardBenefit benefit, bool fromEvent = false)
        {
            // Cards are drawn before the counts rise. For example, a benefit of 1 card, 1 Action
            // and 2 coins draws one card, then adds one Action and 2 coins.
            Draw(benefit.Cards, DeckLocation.Hand);
            Actions += benefit.Actions;
            Buys += benefit.Buys;
            Currency += benefit.Currency;
            Coffers += benefit.Coffers;
            // Only a benefit that gives something is announced.
            if (benefit.Any)
                _Game.SendMessage(this, source, benefit.Text);
        }

        #endregion

        #region Playing

        /// <summary>
        /// Moves the card from where it is into the place and follows its instructions.
        /// </summary>
        public void PlayCard(Card card, DeckLocation location)
        {
            // The card is taken from the first of these places that holds it. If none holds it, it
            // is still placed and played.
            foreach (DeckLocation from in new[] { DeckLocation.Hand, DeckLocation.Revealed, DeckLocation.Private, DeckLocation.Deck, DeckLocation.Discard })
                if (RetrieveCardFrom(from, card) != null)
                    break;
            PlayCard(card, PutCardInto(location, card, null));
        }

        /// <summary>
        /// Puts a card that lies nowhere into play and returns the mode to go back to after it.
        /// </summary>
        public PlayerMode PutCardIntoPlay(Card card, string fromText)
        {
            return PutCardInto(DeckLocation.InPlay, card, fromText);
        }

        private PlayerMode PutCardInto(DeckLocation location, Card card, string fromText)
        {
            AddCardInto(location, card);
            _Game.SendMessage(this, null, "plays", card, fromText);
            // The mode from before the play is returned, so it can be restored once the card's
            // instructions are done.
            PlayerMode mode = PlayerMode;
            PlayerMode = PlayerMode.Playing;
            return mode;
        }

        /// <summary>
        /// Follows the instructions of a card in play, then goes back to the mode given. Playing an
        /// Action costs an Action.
        /// </summary>
        public void PlayCard(Card card, PlayerMode previousMode)
        {
            // Every card with the Action type costs one Action when it is played this way.
            if (card.Category.HasFlag(Categories.Action))
                Actions--;
            // Each player's block flag is reset to false before the attack's instructions run, so
            // a block from an earlier play does not carry over.
            if (card.Category.HasFlag(Categories.Attack))
                foreach (IPlayer player in _Game.Players)
                    card.IsAttackBlocked[player] = false;
            card.FollowInstructions(this);
            // After the instructions, each of this player's tokens on the card's pile gives its
            // benefit, once per play.
            if (_Game.Table.TableEntities.TryGetValue(card.Type, out ITableable pile))
                foreach (PlayerToken token in pile.Tokens.OfType<PlayerToken>().Where(t => t.Owner == this))
                    ReceiveBenefit(card, token.Benefit);
            // Restores the mode saved by PutCardInto or passed in by the caller.
            PlayerMode = previousMode;
        }

        #endregion

        /// <summary>
        /// Puts the token on the player's pile of its kind.
        /// </summary>
        public void AddToken(Token token)
        {
            // Piles are keyed by the token's runtime type.
            TokenPiles[token.GetType()].Add(token);
        }

        public void RemoveToken(Token token)
        {
            TokenPiles[token.GetType()].Remove(token);
        }

        #region Turn

        /// <summary>
        /// Runs the handlers' resolvers: each round the player of the first one offered picks one of
        /// theirs (a required one must be picked), it runs, and the event is raised again; what a
        /// player declines is not offered again.
        /// </summary>
        private void Resolve<TArgs, TKey>(TArgs e, Dictionary<TKey, Resolver<TArgs>> resolvers, Action raise)
        {
            // Keys the player turned down. They stay skipped for the rest of this call, even after
            // other resolvers run.
            var declined = new HashSet<TKey>();
            while (true)
            {
                // The dictionary is emptied before every raise, so the resolvers offered each
                // round are only those the handlers add after the last resolver ran.
                resolvers.Clear();
                raise();
                var offered = resolvers.Where(r => !declined.Contains(r.Key)).ToList();
                if (offered.Count == 0)
                    break;
                // A resolver with no player belongs to this player. Only the chooser's own
                // resolvers are offered in this round.
                IPlayer chooser = offered[0].Value.Player ?? this;
                var own = offered.Where(r => (r.Value.Player ?? this) == chooser).ToList();
                var texts = own.Select(r => r.Value.Text).ToList();
                bool required = own.Any(r => r.Value.IsRequired);
                // At least one pick is required when any offered resolver is required; otherwise
                // the choice may be left empty.
                var choice = new Choice(Resource.ChooseOne, own[0].Value.Source, own[0].Value.Source, texts, chooser, required ? 1 : 0);
                var result = chooser.MakeChoice(choice);
                // An empty answer falls back to the first required resolver. With none required,
                // or with an option text that matches nothing, the index is -1 and the whole group
                // is declined.
                int index = result.Options.Count > 0 ? texts.IndexOf(result.Options[0]) : own.FindIndex(r => r.Value.IsRequired);
                if (index < 0)
                {
                    declined.UnionWith(own.Select(r => r.Key));
                    continue;
                }
                // The arguments are passed by ref, so the resolver may change them before the next
                // raise.
                own[index].Value.Method(chooser, ref e);
            }
            // Emptied so that no resolvers remain on the arguments after resolution.
            resolvers.Clear();
        }

        /// <summary>
        /// One whole turn; returns who goes next.
        /// </summary>
        internal IPlayer TakeTurn(Turn turn)
        {
            CurrentTurn = turn;
            PlayerMode = PlayerMode.Normal;
            var started = new TurnStartedEventArgs(this);
            // Turn-start handlers are resolved before the Action phase begins.
            Resolve(started, started.Resolvers, () => TurnStarted?.Invoke(this, started));

            Phase = PhaseEnum.Action;
            // Ends when Actions run out or the player picks no Action.
            while (Actions > 0)
            {
                var result = MakeChoice(new Choice(Resource.ChooseActionPlay, null, Hand[Categories.Action], ChoiceOutcome.Play, this));
                if (!result.Cards.Any())
                    break;
                PlayCard(result.Cards[0], DeckLocation.InPlay);
            }

            Phase = PhaseEnum.BuyTreasure;
            // Every Treasure in hand is played without asking.
            foreach (Card treasure in Hand[Categories.Treasure])
                PlayCard(treasure, DeckLocation.InPlay);

            Phase = PhaseEnum.Buy;
            if (Coffers > 0)
            {
                // Options run from all Coffers down to 0; with 2 Coffers they are 2, 1, 0. The
                // first option picked is parsed as the number spent, and each one spent adds a
                // coin.
                var options = Enumerable.Range(0, Coffers + 1).Reverse().Select(i => i.ToString(CultureInfo.InvariantCulture)).ToList();
                int spent = int.Parse(MakeChoice(new Choice("How many Coffers do you spend?", null, new ICardBaseCollection(), options, this)).Options[0], CultureInfo.InvariantCulture);
                Coffers -= spent;
                Currency += new Currency(spent);
                _Game.SendMessage(this, null, "spends", spent, "Coffers");
            }
            while (Buys > 0)
            {
                // Lists only what can be bought with the current money, most expensive first by
                // CompareTo (coins, then potions, then debt), with ties ordered by name.
                var buyables = _Game.Table.TableEntities.Values.OfType<IBuyable>()
                    .Where(b => b.CanBuy(this, Currency))
                    .OrderByDescending(b => (Currency)b.CurrentCost).ThenBy(b => b.Name).ToList();
                var triggers = new ICardBaseCollection();
                triggers.AddRange(buyables);
                // The player may pick none or one. An answer that names none of them ends the buy
                // phase.
                var result = MakeChoice(new Choice("Choose what to buy", null, triggers, buyables.Select(b => b.Name).ToList(), this, 0, 1, ChoiceOutcome.Buy));
                IBuyable bought = buyables.FirstOrDefault(b => result.Options.Contains(b.Name));
                if (bought == null)
                    break;
                Buy(bought);
            }

            Phase = PhaseEnum.Cleanup;
            // The whole hand is discarded, then only the in-play cards whose CanCleanUp is true;
            // the rest stay in play.
            Discard(DeckLocation.Hand, Hand.ToList());
            Discard(DeckLocation.InPlay, InPlay.Where(c => c.CanCleanUp).ToList());
            // The next hand is drawn before the counts reset and before the CleanedUp handlers
            // run.
            Draw(5, DeckLocation.Hand);
            Actions = 1;
            Buys = 1;
            Currency = new Currency();
            var cleanedUp = new CleanedUpEventArgs(this);
            Resolve(cleanedUp, cleanedUp.Resolvers, () => CleanedUp?.Invoke(this, cleanedUp));

            Phase = PhaseEnum.Waiting;
            PlayerMode = PlayerMode.Waiting;
            // The first MoveNext lands on this player and the second on the next one. If there is
            // no next one, the turn passes back to this player.
            var players = _Game.GetPlayersStartingWithEnumerator(this);
            players.MoveNext();
            var ended = new TurnEndedEventArgs(this) { NextPlayer = players.MoveNext() ? players.Current : this };
            // Handlers may change NextPlayer, and its value after they run is what TakeTurn
            // returns.
            TurnEnded?.Invoke(this, ended);
            CurrentTurn = null;
            return ended.NextPlayer;
        }

        /// <summary>
        /// Pays a Buy and the cost, records the buy, raises CardBought, then gains the card or runs
        /// the event.
        /// </summary>
        private void Buy(IBuyable item)
        {
            Buys--;
            // The current cost is subtracted kind by kind; 5 coins minus a cost of 3 leaves 2.
            Currency -= item.CurrentCost;
            // For a supply, its top card is recorded, read before Bought runs. Anything else is
            // recorded as itself.
            ICardBase bought = item is ISupply supply ? supply.TopCard : item;
            CurrentTurn.CardsBought.Add(bought);
            _Game.SendMessage(this, null, "buys", bought);
            CardBought?.Invoke(this, new CardBuyEventArgs(bought));
            item.Bought(this);
        }

        #endregion
    }
}
