/*
 * Serves as the common base for landmark cards, landscape objects with no cost that may score
 * victory points. Name, rules text and setup text come from resources keyed by source and type
 * name. Scoring goes through ComputeVictoryPoints and PerformEndgameCalculations, which do nothing
 * by default. Players attached with AddPlayer have their phase and mode events forwarded to
 * internal hooks that subclasses override. Token changes raise TokensChanged and a Refresh
 * PileChanged notice, which is held until EndChanges while a BeginChanges batch is open. Ordering
 * places landmarks after cards, supplies, events and projects, and before states, boons, hexes and
 * artifacts.
 */
namespace DominionBase.Cards
{
    #region Used Namespaces

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using DominionBase.Enums;
    using DominionBase.Piles;
    using DominionBase.Players;

    using Static_Things;

    #endregion

    #region Landmark

    /// <summary>
    /// Concrete landmarks need a public parameterless constructor, because CreateInstance and Load
    /// use Activator.CreateInstance(Type).
    /// </summary>
    public abstract class Landmark : IComparable<Landmark>, IRandomizable, IDisposable, IPoints
    {
        /// <summary>
        /// Set by Init. FinalizeSetup passes it to Finalize, so Finalize receives null if Init has
        /// not run.
        /// </summary>
        internal IGame _Game;

        #region Constructors (1)

        internal Landmark(Source source, Traits traits, Edition edition = Edition.All)
        {
            // Type is the runtime subclass, so each concrete landmark reads its own resource keys.
            Name = Resources.Get( $"{source}_{Type.Name}_Name" );
            Source = source;
            // _Traits starts as Basic, so passing None clears it and any other value adds to Basic
            // rather than replacing it.
            if (traits == Traits.None)
                _Traits = traits;
            else
                _Traits |= traits;
            Edition = edition;
            // The edition-specific key is tried first, and the plain key is used when it yields
            // null or empty, so one resource can serve every edition.
            string text = Resources.Get( $"{source}_{Type.Name}_{Edition}_Text" );
            if (string.IsNullOrEmpty( text ))
            {
                text = Resources.Get( $"{source}_{Type.Name}_Text" );
            }
            // Goes through the Text setter, which splits the text at <br/> into its action and
            // extra parts.
            Text = text;
            SetupText = Resources.Get( $"{source}_{Type.Name}_Setup" );
        }

        #endregion Constructors

        #region Public Events

        public virtual event PileChangedEventHandler PileChanged;
        public virtual event TokensChangedEventHandler TokensChanged;

        #endregion Public Events

        #region Protected Properties

        /// <summary>
        /// True between BeginChanges and EndChanges. During that time, token refreshes are stored
        /// rather than raised.
        /// </summary>
        protected bool _AsynchronousChanging { get; private set; }
        protected PileChangedEventArgs<IRandomizable> _AsynchronousPileChangedEventArgs { get; private set; }

        #endregion Protected Properties

        #region Private Fields

        /// <summary>
        /// Text before the first &lt;br/&gt;, shown as is, with no benefit placeholder to fill.
        /// </summary>
        private string _ActionText = string.Empty;
        private string _ExtraText = string.Empty;
        private readonly Traits _Traits = Traits.Basic;

        #endregion Private Fields

        #region Private Classes

        #endregion Private Classes

        #region Public Properties (27)

        /// <summary>
        /// A fresh default Cost per instance; HasCost reports false.
        /// </summary>
        public virtual Cost BaseCost { get; } = new Cost();

        public virtual Categories Category { get; } = Categories.Landmark;
        public virtual string SetupText { get; } = string.Empty;

        public Guid UniqueId { get; } = Guid.NewGuid();
        public Orientation Orientation { get; } = Orientation.Landscape;
        public virtual Location Location { get; } = Location.LandscapeCard;
        public TokenCollection Tokens { get; } = new TokenCollection();

        public Type BaseType { get { return GetType(); } }
        public virtual bool HasCost { get { return false; } }
        public virtual bool HasVPs { get { return true; } }
        public virtual Source Source { get; }
        public Edition Edition { get; }

        #endregion Public Properties

        #region Public Methods (21)

        public static Landmark CreateInstance( Type type )
        {
            return (Landmark)Activator.CreateInstance( type );
        }
        #region Abstract Methods (3)

        #endregion Abstract Methods

        #region Virtual Methods (20)

        ~Landmark()
        {
            Dispose( false );
        }

        /// <summary>
        /// The flag only turns repeated calls into no-ops, and the base class releases nothing.
        /// </summary>
        protected virtual void Dispose( bool disposing )
        {
            if (!disposed)
            {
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


        /// <summary>
        /// Returns 0 unless overridden. It receives the player and the point sources being scored.
        /// </summary>
        public virtual Int32 ComputeVictoryPoints(IPlayer player, IEnumerable<IPoints> collection)
        {
            return 0;
        }
        public virtual void PerformEndgameCalculations(IPlayer player, PointsCollection collection)
        {
        }
        /// <summary>
        /// Subscribes to the player's phase and mode events so they reach the internal hooks below.
        /// RemovePlayer must be called with the same player to detach them.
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

        #region IRandomizable Implementation

        #region Abstract Methods (2)

        #endregion Abstract Methods

        #region Virtual Methods (4)

        public virtual bool CanUndo { get { return true; } }

        #endregion

        #endregion


        #region ITableable Implementation

        #region Public Properties (1)

        #endregion

        #endregion


        #region IDisplayable Implementation

        #region Public Properties (15)

        public int Count { get { return 1; } }
        public IDisplayable Randomizer { get { return this; } }
        public Type TableableType { get { return Type; } }
        public IEnumerable<Type> Types { get { return new List<Type> { Type }; } }
        public Type Type { get { return GetType(); } }
        public string Name { get; protected set; }
        public string ImageName {
            get { return Type.Name; }
        }
        public IDisplayable RootCard { get { return this; } }
        public IDisplayable DisplayCard { get { return this; } }
        /// <summary>
        /// A fixed value that ignores any player, 0 by default; ComputeVictoryPoints is the
        /// per-player hook.
        /// </summary>
        public virtual Int32 VictoryPoints { get { return 0; } }
        public virtual Traits Traits { get { return _Traits; } }
        public virtual String SpecialPresetKey { get { return null; } }
        public CardBack CardBack { get; }
        public virtual Boolean IsStackable { get { return false; } }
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

        #region Additional Private Methods

        #endregion
        #region Additional Protected Methods

        #endregion
        #region Additional Public Methods

        #endregion
        #region Additional Internal Methods

        /// <summary>
        /// Internal here, and it only stores the game for FinalizeSetup.
        /// </summary>
        internal void Init(IGame game, PlayerCollection players)
        {
            _Game = game;
        }

        internal virtual void PhaseChanged( Object sender, PhaseChangedEventArgs e )
        {
        }
        internal virtual void PlayerModeChanged( Object sender, PlayerModeChangedEventArgs e )
        {
        }

        #endregion

        #region Additional Public Methods

        /// <summary>
        /// Adds the token, reports it to TokensChanged subscribers, then raises or holds a Refresh
        /// PileChanged notice depending on whether a batch is open.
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
        /// Matches the exact runtime type, so subclasses do not match. Only the first match is
        /// removed, and it returns null with no events when none is found.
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
        /// Orders by name in the current culture, then by UniqueId, so distinct landmarks never
        /// compare equal. landmarkCard must not be null.
        /// </summary>
        public int CompareTo(Landmark landmarkCard)
        {
            if (ReferenceEquals( this, landmarkCard ))
                return 0;

            var compare = String.Compare( Name, landmarkCard.Name, StringComparison.CurrentCulture );

            if (compare == 0)
                compare = UniqueId.CompareTo( landmarkCard.UniqueId );

            return compare;
        }

        /// <summary>
        /// Places landmarks after Card, ISupply, Event and Project (returns 1) and before State,
        /// Boon, Hex and Artifact (returns -1). Any other kind is ordered by name, then UniqueId.
        /// </summary>
        public int CompareTo(IDisplayable obj)
        {
            if (ReferenceEquals( this, obj ))
                return 0;

            Landmark lc = obj as Landmark;
            if (lc != null)
                return CompareTo( lc );

            if (obj is Card || obj is ISupply || obj is Event || obj is Project)
                return 1;

            if (obj is State || obj is Boon || obj is Hex || obj is Artifact)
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
        /// Built on each read: the action text, then, if there is extra text, a &lt;br/&gt; marker,
        /// a line break and the extra text.
        /// </summary>
        public string Text {
            get {
                StringBuilder sb = new StringBuilder();

                if (!String.IsNullOrEmpty( _ActionText ))
                {
                    if (sb.Length > 0 && !_ActionText.StartsWith( "<br/>" ))
                    {
                        sb.AppendLine();
                        sb.AppendLine();
                    }

                    sb.Append( _ActionText );
                }

                if (!String.IsNullOrEmpty( _ExtraText ))
                {
                    sb.Append( "<br/>" );
                    sb.AppendLine();
                    sb.Append( _ExtraText );
                }

                return sb.ToString();
            }
            // Splits on <br/> and turns <nl/> into newlines. The first piece becomes the action
            // text and the second the extra text; later pieces are dropped. With no <br/> the
            // extra text keeps its earlier value. So "A.<br/>B" gives action "A." and extra "B",
            // and null gives an empty action text.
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
        /// Starts a batch and drops any earlier pending notice. Only the latest token refresh is
        /// kept until EndChanges.
        /// </summary>
        public virtual void BeginChanges()
        {
            _AsynchronousChanging = true;
            _AsynchronousPileChangedEventArgs = null;
        }

        /// <summary>
        /// Batches are not counted, so one EndChanges ends the batch. The held notice is raised at
        /// most once and then cleared.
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
        /// Runs the setup stages in a fixed order, ending with Finalize on the game stored by Init.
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
        /// Returns a new empty element named landmark, created by doc but not appended anywhere.
        /// </summary>
        public System.Xml.XmlNode GenerateXml(System.Xml.XmlDocument doc)
        {
            return doc.CreateElement( "landmark" );
        }

        /// <summary>
        /// Returns null without a type child. Otherwise Type.GetType resolves the name, which needs
        /// an assembly-qualified name for types outside the calling assembly and mscorlib, before
        /// CreateInstance builds the landmark.
        /// </summary>
        public static Landmark Load(IGame game, System.Xml.XmlNode xnEntity)
        {
            var typeNode = xnEntity.SelectSingleNode( "type" );
            if ( typeNode == null )
                return null;
            Landmark card = CreateInstance( Type.GetType( typeNode.InnerText ) );

            card.Load( xnEntity );

            return card;
        }

        /// <summary>
        /// Reads the "type" child element, as the static Load does. The instance it creates is
        /// discarded and this card is not changed.
        /// </summary>
        public void Load(System.Xml.XmlNode xnEntity)
        {
            if (xnEntity == null)
                return;
            CreateInstance( Type.GetType( xnEntity.SelectSingleNode( "type" ).InnerText ) );
        }

        #region Additional Internal Properties

        #endregion
    }

    #endregion Landmark
}
