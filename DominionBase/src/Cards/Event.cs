/*
 * Serves as the common base for buyable landscape event cards. It pulls the name, rules text and
 * setup text from resources keyed by source and type name, and keeps a token collection. It sells
 * the card through CanBuy and Bought, which hands the card's benefit to the buyer. Init must store
 * the game before CurrentCost or FinalizeSetup run, since both read it. CurrentCost, AddToken and
 * RemoveToken each raise a Refresh PileChanged notice; between BeginChanges and EndChanges that
 * notice is held and raised once at the end. CompareTo puts events with a higher base cost first
 * and places events between cards and the other landscape kinds.
 */
namespace DominionBase.Cards
{
    #region Used Namespaces

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using DominionBase.Currencies;
    using DominionBase.Enums;
    using DominionBase.Piles;
    using DominionBase.Players;

    using Static_Things;

    #endregion

    #region Event

    /// <summary>
    /// Concrete event types need a public parameterless constructor, because CreateInstance and
    /// Load build them through Activator.CreateInstance(Type).
    /// </summary>
    public abstract class Event : IComparable<Event>, IBuyable, ICost, IDisposable
    {
        /// <summary>
        /// Set by Init and read by CurrentCost and FinalizeSetup. It stays null until Init runs, so
        /// reading CurrentCost earlier throws a NullReferenceException.
        /// </summary>
        private IGame _Game;

        #region Constructors (1)

        /// <summary>
        /// Shorthand for an event priced in coins only: the Cost is built from coinCost with zero
        /// for the other two amounts and both flags false, so coinCost 5 gives new
        /// Cost(5,0,0,false,false).
        /// </summary>
        internal Event(Source source, Int32 coinCost, Traits traits, Edition edition = Edition.All)
            : this( source, new Cost(coinCost,0,0,false,false), traits, edition )
        {
        }

        internal Event(Source source, Cost cost, Traits traits, Edition edition = Edition.All)
        {
            // Type is GetType(), the runtime subclass, so each concrete event finds its own
            // resource strings.
            Name = Resources.Get( $"{source}_{Type.Name}_Name" );
            Source = source;
            BaseCost = cost;
            _Benefit = new CardBenefit();
            // Passing None clears the Basic default, and any other value is combined with Basic.
            if (traits == Traits.None)
                _Traits = traits;
            else
                _Traits |= traits;
            Edition = edition;
            // The edition-specific key is tried first. If it yields null or empty, the
            // edition-neutral key is used instead. The enum formats by name, so Edition.All looks
            // up a key containing "All".
            string text = Resources.Get( $"{source}_{Type.Name}_{Edition}_Text" );
            if (string.IsNullOrEmpty( text ))
            {
                text = Resources.Get( $"{source}_{Type.Name}_Text" );
            }
            // Assigned through the Text setter rather than the fields, so the text is split at
            // <br/> and is sure to contain a <benefit/> placeholder.
            Text = text;
            SetupText = Resources.Get( $"{source}_{Type.Name}_Setup" );
        }

        #endregion Constructors

        #region Public Events

        public virtual event PileChangedEventHandler PileChanged;
        public virtual event BuyCheckEventHandler BuyCheck;
        public virtual event TokensChangedEventHandler TokensChanged;

        #endregion Public Events

        #region Protected Properties

        /// <summary>
        /// True between BeginChanges and EndChanges. While it is set, Refresh notices are stored in
        /// _AsynchronousPileChangedEventArgs instead of being raised.
        /// </summary>
        protected Boolean _AsynchronousChanging { get; private set; }
        protected PileChangedEventArgs<IRandomizable> _AsynchronousPileChangedEventArgs { get; private set; }

        #endregion Protected Properties

        #region Public Properties

        #endregion IBuyable Properties

        #region Private Fields

        /// <summary>
        /// The cost returned by the previous CurrentCost read, used to notice when the computed
        /// cost changes. It is null until the first read.
        /// </summary>
        private Cost _LastComputedCost;
        /// <summary>
        /// Rules text before the first &lt;br/&gt;. Its &lt;benefit/&gt; placeholder is replaced by
        /// the benefit's text when Text is read. It starts as the bare placeholder, so a card with
        /// no text still shows its benefit.
        /// </summary>
        private String _ActionText = "<benefit/>";
        /// <summary>
        /// Text after the first &lt;br/&gt;, appended below the action text by the Text getter.
        /// </summary>
        private String _ExtraText = String.Empty;
        private Cost _Cost = new Cost( 0, 0, 0, false, false );
        private readonly Traits _Traits = Traits.Basic;
        /// <summary>
        /// Rendered into Text and passed to the buyer by Bought through the Benefit property.
        /// Dispose(true) sets it to null.
        /// </summary>
        private CardBenefit _Benefit;

        #endregion Private Fields

        #region Public Properties (27)

        public virtual Cost BaseCost { get { return _Cost; }
            protected set {
                _Cost = value;
            }
        }
        public virtual Categories Category { get; } = Categories.Event;
        public virtual string SetupText { get; } = string.Empty;

        public Guid UniqueId { get; } = Guid.NewGuid();
        public Orientation Orientation { get; } = Orientation.Landscape;
        public virtual Location Location { get; } = Location.LandscapeCard;
        public TokenCollection Tokens { get; } = new TokenCollection();

        public Type BaseType { get { return GetType(); } }
        public virtual bool HasCost { get { return true; } }
        public virtual bool HasVPs { get { return false; } }
        public virtual Source Source { get; }

        #endregion Public Properties

        #region Public Methods (21)

        /// <summary>
        /// Only the game is kept. This must run before CurrentCost, CanBuy or FinalizeSetup use it.
        /// </summary>
        public void Init(IGame game, PlayerCollection players)
        {
            _Game = game;
        }

        /// <summary>
        /// Uses the public parameterless constructor of type. The cast throws InvalidCastException
        /// if type does not derive from Event.
        /// </summary>
        public static Event CreateInstance( Type type )
        {
            return (Event)Activator.CreateInstance( type );
        }

        #region Virtual Methods (20)

        ~Event()
        {
            Dispose( false );
        }

        /// <summary>
        /// The disposed flag turns repeated calls into no-ops. Only an explicit Dispose (disposing
        /// true) drops the cost and benefit references; the finalizer path just sets the flag.
        /// </summary>
        protected virtual void Dispose( bool disposing )
        {
            if (!disposed)
            {
                if (disposing)
                {
                    _Cost = null;
                    _Benefit = null;
                }
                disposed = true;
            }
        }

        public virtual void CheckSetup(Preset preset, ITable table)
        {
        }
        public virtual void CheckSetup(Preset preset, string cardName, IRandomizable card)
        {
        }

        public virtual CardSettingCollection GenerateSettings()
        {
            return new CardSettingCollection();
        }

        public virtual void FinalizeSettings(CardSettingCollection settings)
        {
        }
        public virtual void End(IPlayer player, DisplayableCollection collection)
        {
        }

        /// <summary>
        /// Subscribes to the player's phase and mode events so that subclasses see them through the
        /// internal PhaseChanged and PlayerModeChanged hooks. RemovePlayer must be called with the
        /// same player to detach them.
        /// </summary>
        public void AddPlayer(IPlayer player)
        {
            player.PhaseChanged += Player_PhaseChangedEvent;
            player.PlayerModeChanged += Player_PlayerModeChangedEvent;
        }
        public void RemovePlayer(IPlayer player)
        {
            player.PhaseChanged -= Player_PhaseChangedEvent;
            player.PlayerModeChanged -= Player_PlayerModeChangedEvent;
        }

        #endregion Virtual Methods

        #endregion Public Methods

        #region Private Methods (1)

        /// <summary>
        /// Forwards to the overridable hook, whose base version does nothing.
        /// </summary>
        private void Player_PhaseChangedEvent( object sender, PhaseChangedEventArgs e )
        {
            PhaseChanged( sender, e );
        }
        private void Player_PlayerModeChangedEvent( Object sender, PlayerModeChangedEventArgs e )
        {
            PlayerModeChanged( sender, e );
        }

        #endregion Private Methods

        #region IBuyable Implementation

        #region Public Properties (1)

        /// <summary>
        /// Asks the game for the cost with its modifiers applied. The first read only records the
        /// result. On later reads, a result that differs from the previous one by Cost's != raises
        /// a Refresh notice, or stores it for EndChanges while a batch is open. A read of 3 after
        /// an earlier 4 triggers one refresh; a second read of 3 triggers none.
        /// </summary>
        public Cost CurrentCost {
            get {
                Cost cost = _Game.ComputeCost( this );

                if (_LastComputedCost == null)
                    _LastComputedCost = cost;

                if (_LastComputedCost != cost)
                {
                    PileChangedEventArgs<IRandomizable> pcea = new PileChangedEventArgs<IRandomizable>( Operation.Refresh );

                    if (_AsynchronousChanging)
                        _AsynchronousPileChangedEventArgs = pcea;
                    else
                        PileChanged?.Invoke(this, pcea);
                }

                _LastComputedCost = cost;
                return cost;
            }
        }

        #endregion

        #region Virtual Methods (3)

        public bool CanBuy(IPlayer player) { return CanBuy( player, player.Currency ); }
        /// <summary>
        /// Buyable only when the currency covers both the coin and potion parts of the current
        /// cost, the player holds no debt tokens, and no BuyCheck subscriber cancels. With 5 coins
        /// against a 4-coin cost, a player holding one debt token still gets false. CurrentCost is
        /// read twice here, and each read calls ComputeCost again.
        /// </summary>
        public virtual bool CanBuy(IPlayer player, Currency currency)
        {
            if (currency.Coin >= CurrentCost.Coin
                && currency.Potion >= CurrentCost.Potion)
            {
                if (player.TokenPiles[Cards.Empires.TypeClass.DebtToken].Any())
                {
                    return false;
                }
                // All subscribers share one args object, and the purchase is refused if Cancelled
                // is true after they have all run.
                if (BuyCheck != null)
                {
                    var bca = new BuyCheckEventArgs( player );

                    BuyCheck( this, bca );

                    if (bca.Cancelled)
                        return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Does nothing beyond passing Benefit to the player's ReceiveBenefit.
        /// </summary>
        public virtual void Bought(IPlayer player)
        {
            player.ReceiveBenefit( this, Benefit, true );
        }
        #endregion Virtual Methods

        #endregion


        #region ICardBase Implementation

        #region Virtual Methods (2)

        public virtual bool CanUndo { get { return true; } }

        #endregion Virtual Methods

        #endregion ICardBase


        #region IRandomizable Implementation

        #region Abstract Methods (2)

        #endregion Abstract Methods

        #region Virtual Methods (4)

        #endregion

        #region Public Properties (1)

        /// <summary>
        /// An event is a single landscape object, so it counts as one and acts as its own
        /// randomizer.
        /// </summary>
        public int Count { get { return 1; } }
        public IDisplayable Randomizer { get { return this; } }
        #endregion
        #endregion


        #region ITableable Implementation

        #region Public Properties (3)

        public Type TableableType { get { return Type; } }
        public IEnumerable<Type> Types { get { return new List<Type> { Type }; } }
        public Type Type { get { return GetType(); } }
        public string Name { get; protected set; }

        #endregion

        #endregion


        #region IDisplayable Implementation

        #region Public Properties (16)

        public string ImageName {
            get { return Type.Name; }
        }
        public IDisplayable RootCard { get { return this; } }
        public IDisplayable DisplayCard { get { return this; } }
        public ICost TopCard { get { return this; } }
        public virtual Traits Traits { get { return _Traits; } }
        public virtual String SpecialPresetKey { get { return null; } }
        public virtual Boolean IsStackable { get { return false; } }
        public CardBack CardBack { get; }
        public virtual CardBenefit Benefit { get { return _Benefit; } }

        public Edition Edition { get; internal set;
        }

        #endregion Public Properties

        #region Virtual Methods (5)
        public virtual DisplayableCollection Stack()
        {
            return new DisplayableCollection { { this, false } };
        }

        public virtual Facing Facing { get; private set; }

        #endregion Virtual Methods

        #endregion


        public virtual void Clear()
        {
        }

        #region Additional Internal Methods

        internal virtual void PhaseChanged( Object sender, PhaseChangedEventArgs e )
        {
        }
        internal virtual void PlayerModeChanged( Object sender, PlayerModeChangedEventArgs e )
        {
        }
        #endregion


        #region Additional Public Methods

        /// <summary>
        /// Adds the token and tells TokensChanged subscribers which token it was. It then raises or
        /// holds a Refresh PileChanged notice, depending on whether a batch is open.
        /// </summary>
        public void AddToken(Token token)
        {
            Tokens.Add(token);

            if (TokensChanged != null)
            {
                var tca = new DominionBase.Piles.TokensChangedEventArgs(token);

                TokensChanged(this, tca);
            }

            PileChangedEventArgs<IRandomizable> pcea = new PileChangedEventArgs<IRandomizable>(Operation.Refresh);

            if (_AsynchronousChanging)
                _AsynchronousPileChangedEventArgs = pcea;
            else
                PileChanged?.Invoke(this, pcea);
        }

        /// <summary>
        /// Matches the exact runtime type, so subclasses of tokenType do not match. Only the first
        /// match is removed. If there is none, it returns null and raises no events.
        /// </summary>
        public Token RemoveToken(Type tokenType)
        {
            var t = Tokens.FirstOrDefault(_ => _.GetType() == tokenType);

            return t == null ? null : RemoveToken(t);
        }

        /// <summary>
        /// Raises the same two notices as AddToken and returns the token it was given.
        /// </summary>
        public Token RemoveToken(Token token)
        {
            Tokens.Remove(token);

            if (TokensChanged != null)
            {
                var tca = new DominionBase.Piles.TokensChangedEventArgs(token);

                TokensChanged(this, tca);
            }

            PileChangedEventArgs<IRandomizable> pcea = new PileChangedEventArgs<IRandomizable>(Operation.Refresh);

            if (_AsynchronousChanging)
                _AsynchronousPileChangedEventArgs = pcea;
            else
                PileChanged?.Invoke(this, pcea);

            return token;
        }
        #endregion

        public virtual List<Type> GetSerializingTypes()
        {
            return new List<Type>();
        }

        /// <summary>
        /// Orders by base cost with the sign flipped, so whatever Cost.CompareTo ranks higher sorts
        /// first. Ties fall to name in the current culture, then to UniqueId, so two distinct
        /// events never compare equal. eventCard must not be null.
        /// </summary>
        public int CompareTo(Event eventCard)
        {
            if (ReferenceEquals( this, eventCard ))
                return 0;

            var compare = -BaseCost.CompareTo( eventCard.BaseCost );

            if (compare == 0)
                compare = String.Compare( Name, eventCard.Name, StringComparison.CurrentCulture );

            if (compare == 0)
                compare = UniqueId.CompareTo( eventCard.UniqueId );

            return compare;
        }

        /// <summary>
        /// Places events after any Card or ISupply (returns 1) and before Project, Landmark, State,
        /// Boon, Hex and Artifact (returns -1). Any other kind is ordered by name, then UniqueId.
        /// </summary>
        public int CompareTo(IDisplayable obj)
        {
            if (ReferenceEquals( this, obj ))
                return 0;

            Event ec = obj as Event;
            if (ec != null)
                return CompareTo( ec );

            if (obj is Card || obj is ISupply)
                return 1;

            if (obj is Project || obj is Landmark || obj is State || obj is Boon || obj is Hex || obj is Artifact)
                return -1;

            var compare = String.Compare( Name, obj.Name, StringComparison.CurrentCulture );

            if (compare == 0)
                compare = UniqueId.CompareTo( obj.UniqueId );

            return compare;
        }

        /// <summary>
        /// A non-null argument is compared as an IDisplayable. For null, String.Compare against a
        /// null string is positive whenever Name is set, so null sorts first.
        /// </summary>
        public int CompareTo(ITableable obj)
        {
            if (obj != null)
                return CompareTo( (IDisplayable)obj );

            return String.Compare( Name, obj?.Name, StringComparison.CurrentCulture );
        }

        public override string ToString()
        {
            return Name;
        }

        #region Additional Events

        #endregion

        /// <summary>
        /// Built on each read. The benefit text replaces every &lt;benefit/&gt; in the action text,
        /// or the placeholder becomes empty when _Benefit.Any is false. Any extra text then follows
        /// after a &lt;br/&gt; and a line break.
        /// </summary>
        public string Text {
            get {
                StringBuilder sb = new StringBuilder();
                StringBuilder benefitText = new StringBuilder();

                if (_Benefit.Any)
                {
                    benefitText.Append(_Benefit.Text);
                }

                if (!String.IsNullOrEmpty( _ActionText ))
                {
                    if (sb.Length > 0 && !_ActionText.StartsWith( "<br/>" ))
                    {
                        sb.AppendLine();
                        sb.AppendLine();
                    }

                    sb.Append( _ActionText.Replace( "<benefit/>", benefitText.ToString() ) );
                }

                if (!String.IsNullOrEmpty( _ExtraText ))
                {
                    sb.Append( "<br/>" );
                    sb.AppendLine();
                    sb.Append( _ExtraText );
                }

                return sb.ToString();
            }
            // Splits on <br/> and turns <nl/> into newlines: the first piece becomes the action
            // text and the second the extra text. Later pieces are dropped, and with no <br/> the
            // extra text keeps its earlier value. A placeholder plus a newline is prepended when
            // the action text lacks <benefit/>. So "A.<br/>B" gives action "<benefit/>", newline,
            // "A." and extra "B", while null or empty gives just "<benefit/>".
            protected set {
                if (value == null)
                    value = String.Empty;

                var splitValue = value.Split( new[] { "<br/>" }, StringSplitOptions.None );

                if (splitValue.Length > 0)
                {
                    _ActionText = splitValue[0].Replace( "<nl/>", Environment.NewLine );
                    if (splitValue.Length > 1)
                        _ExtraText = splitValue[1].Replace( "<nl/>", Environment.NewLine );
                }

                if (!_ActionText.Contains("<benefit/>"))
                    _ActionText = "<benefit/>" + (string.IsNullOrEmpty(_ActionText) ? "" : Environment.NewLine) + _ActionText;
            }
        }
        public virtual void TearDown(IGame game)
        {
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose( true );
            GC.SuppressFinalize( this );
        }

        #endregion
        private bool disposed = false;

        #region IBuyable Members

        /// <summary>
        /// Starts a batch and drops any earlier pending notice. Refreshes from CurrentCost,
        /// AddToken and RemoveToken are held until EndChanges, and only the latest is kept, so
        /// several changes raise one notice.
        /// </summary>
        public virtual void BeginChanges()
        {
            _AsynchronousChanging = true;
            _AsynchronousPileChangedEventArgs = null;
        }

        /// <summary>
        /// Batches are not counted, so one EndChanges ends the batch even after several
        /// BeginChanges calls. The held notice is raised at most once and then cleared.
        /// </summary>
        public virtual void EndChanges()
        {
            _AsynchronousChanging = false;

            if (_AsynchronousPileChangedEventArgs != null)
                PileChanged?.Invoke(this, _AsynchronousPileChangedEventArgs);

            _AsynchronousPileChangedEventArgs = null;
        }

        #endregion

        public virtual void Reset()
        {
        }

        /// <summary>
        /// Runs the three setup stages in a fixed order. FinalizeSetup hands the game stored by
        /// Init to Finalize, so Init must come first for Finalize to receive it.
        /// </summary>
        public void FullSetup()
        {
            Setup();
            SnapshotSetup();
            FinalizeSetup();
        }

        public virtual void Setup()
        {
        }

        public virtual void SnapshotSetup()
        {
        }

        public virtual void FinalizeSetup()
        {
            Finalize( _Game );
        }

        public virtual void Finalize(IGame game)
        {
        }
        /// <summary>
        /// Returns a new empty element named event, created by doc but not appended anywhere.
        /// </summary>
        public System.Xml.XmlNode GenerateXml(System.Xml.XmlDocument doc)
        {
            return doc.CreateElement( "event" );
        }

        /// <summary>
        /// Returns null when the node has no type child. Otherwise the type name is resolved with
        /// Type.GetType, which needs an assembly-qualified name for types outside the calling
        /// assembly and mscorlib, and the instance comes from CreateInstance.
        /// </summary>
        public static Event Load(IGame game, System.Xml.XmlNode xnEntity)
        {
            var typeNode = xnEntity.SelectSingleNode( "type" );
            if ( typeNode == null )
                return null;
            Event card = CreateInstance( Type.GetType( typeNode.InnerText ) );

            card.Load( xnEntity );

            return card;
        }

        /// <summary>
        /// Reads the "type" child element, as the static Load does. The instance it creates is
        /// discarded.
        /// </summary>
        public void Load(System.Xml.XmlNode xnEntity)
        {
            if (xnEntity == null)
                return;
            CreateInstance( Type.GetType( xnEntity.SelectSingleNode( "type" ).InnerText ) );
        }
    }

    #endregion
}
