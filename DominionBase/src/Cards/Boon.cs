/*
 * Abstract base for boons. The constructor looks up the display name and rules text in Resources
 * by source and concrete type name, and the Text property splices the CardBenefit description into
 * that text at a "<benefit/>" marker. Receive reports the boon to the game and hands its Benefit
 * to the player. Subscribed players' phase and mode events are routed to overridable hooks. Token
 * changes raise TokensChanged at once, while the PileChanged refresh can be held back between
 * BeginChanges and EndChanges. CompareTo places boons among other displayable kinds.
 */
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using Static_Things;
using Categories = DominionBase.Enums.Categories;
using Location = DominionBase.Enums.Location;
using Operation = DominionBase.Enums.Operation;
using Source = DominionBase.Enums.Source;
using Traits = DominionBase.Enums.Traits;

namespace DominionBase.Cards;

public abstract class Boon : IBoon, IComparable<Boon>
{
    /// <summary>
    /// Defaults to the bare marker, so a boon with no rules text shows only its benefit
    /// description.
    /// </summary>
    private string _ActionText = "<benefit/>";
    /// <summary>
    /// Set by Init and used by FinalizeSetup; it stays null until Init runs.
    /// </summary>
    internal IGame _Game;

    private string _ExtraText = string.Empty;
    /// <summary>
    /// Starts at Basic; the constructor ORs in any other traits passed to it.
    /// </summary>
    private readonly Traits _Traits = Traits.Basic;

    internal Boon(Source source, Traits traits, Edition edition = Edition.All)
    {
        // The key joins the source and the runtime subclass name, so a subclass Y from source X
        // reads "X_Y_Name".
        Name = Resources.Get(string.Format("{0}_{1}_Name", source, Type.Name));
        Source = source;
        // Created before Text is assigned because the Text getter reads it; Dispose(true) sets it
        // back to null.
        _Benefit = new CardBenefit();

        // Basic is the starting value, so passing Basic leaves the traits as they are.
        if (traits != Traits.Basic) _Traits |= traits;
        Edition = edition;
        Text = Resources.Get(string.Format("{0}_{1}_Text", source, Type.Name));
    }

    public void Init(IGame game, PlayerCollection players)
    {
        _Game = game;
    }

    /// <summary>
    /// Activator needs a public parameterless constructor on the given type, so each concrete boon
    /// must declare one that calls the internal constructor here.
    /// </summary>
    public static Boon CreateInstance(Type type)
    {
        return (Boon)Activator.CreateInstance(type);
    }
    
    /// <summary>
    /// A new Guid per instance, used as the tie-breaker when two boons share a name in CompareTo.
    /// </summary>
    public Guid UniqueId { get; } = Guid.NewGuid();

    public virtual Cost BaseCost { get; } = new Cost();

    public virtual Categories Category { get; } = Categories.Boon;

    public virtual Location Location { get; } = Location.Special;

    public Orientation Orientation { get; } = Orientation.Landscape;

    public TokenCollection Tokens { get; } = new();

    public virtual event PileChangedEventHandler PileChanged;
    public virtual event TokensChangedEventHandler TokensChanged;

    #region Dispose

    private bool disposed;

    public void Dispose()
    {
        Dispose(true);

        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // The flag makes the second and later calls do nothing.
        if (disposed) return;

        // Only an explicit Dispose clears the benefit; the finalizer passes false and leaves
        // managed fields alone.
        if (disposing)
            _Benefit = null;

        disposed = true;
    }

    ~Boon()
    {
        Dispose(false);
    }
    #endregion
    
    #region ICardBase Members

    public virtual List<Type> GetSerializingTypes()
    {
        return new List<Type>();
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

    public Type BaseType => GetType();

    #endregion

    public virtual bool HasCost => false;

    public bool HasVPs => false;

    public virtual string SetupText => string.Empty;

    public virtual Source Source { get; }

    public string Text
    {
        get
        {
            // sbBenefit holds the benefit description that replaces the marker; it stays empty
            // when the benefit has nothing to show.
            StringBuilder sb = new(), sbBenefit = new();

            if (_Benefit.Any)
                sbBenefit.Append(_Benefit.Text);

            if (!string.IsNullOrEmpty(_ActionText))
            {
                if (sb.Length > 0 && !_ActionText.StartsWith("<br/>", StringComparison.CurrentCulture))
                {
                    sb.AppendLine();
                    sb.AppendLine();
                }

                // Example: action text "<benefit/>", a newline and "Some rule", with a benefit
                // whose Text is "+1 Card", yields "+1 Card", a newline and "Some rule".
                sb.Append(_ActionText.Replace("<benefit/>", sbBenefit.ToString()));
            }

            // Extra text follows a "<br/>" separator and a line break, the same separator the
            // setter splits on.
            if (!string.IsNullOrEmpty(_ExtraText))
            {
                sb.Append("<br/>");
                sb.AppendLine();
                sb.Append(_ExtraText);
            }

            return sb.ToString();
        }
        protected set
        {
            // Null is treated as empty text, which leaves the action text as just the marker.
            value ??= string.Empty;

            // Split keeps empty entries. Only the first piece becomes action text and the second
            // becomes extra text, so anything after a second "<br/>" is dropped.
            var parts = value?.Split(new[] { "<br/>" }, StringSplitOptions.None);

            if (parts?.Length > 0)
            {
                // "<nl/>" tokens in resource text become real line breaks here.
                _ActionText = parts[0].Replace("<nl/>", Environment.NewLine);
                if (parts.Length > 1)
                    _ExtraText = parts[1].Replace("<nl/>", Environment.NewLine);
            }

            // Puts the marker first when it is absent, so the getter has a place for the benefit.
            // For example, "Gain a Silver" becomes the marker, a newline, then "Gain a Silver".
            if (!_ActionText.Contains("<benefit/>"))
                _ActionText = "<benefit/>" + (!string.IsNullOrEmpty(_ActionText) ? Environment.NewLine : "") +
                              _ActionText;
        }
    }

    #region IDisplayable Members

    public CardBack CardBack { get; }

    public IDisplayable DisplayCard => this;

    #endregion

    #region IDistributibleBase Members

    public Edition Edition { get; }

    public virtual Facing Facing { get; private set; }

    #endregion

    #region IDistributible Members

    public virtual bool IsStackable
    {
        get { return true; }
    }

    #endregion

    public virtual Traits Traits => _Traits;

    public virtual bool CanUndo => false;

    #region IRandomizable Members

    public int Count => 1;

    public IDisplayable Randomizer => this;

    public Type TableableType => Type;

    /// <summary>
    /// Each call builds a new one-element list holding the runtime type.
    /// </summary>
    public IEnumerable<Type> Types
    {
        get { return new List<Type> { Type }; }
    }

    #endregion

    public Type Type => GetType();

    public string Name { get; protected set; }

    public string ImageName => Type.Name;

    public IDisplayable RootCard => this;

    public virtual string SpecialPresetKey => null;

    private CardBenefit _Benefit;
    public virtual CardBenefit Benefit => _Benefit;

    public virtual DisplayableCollection Stack()
    {
        return new DisplayableCollection { { this, false } };
    }

    public virtual void Clear()
    {
    }

    public virtual int GetVictoryPoints(IPlayer player, IEnumerable<IPoints> collection)
    {
        return 0;
    }

    public virtual void End(IPlayer player, PointsCollection collection)
    {
    }

    /// <summary>
    /// Calling this twice for the same player attaches the handlers twice, so each hook then runs
    /// twice per event; RemovePlayer with the same player detaches one pair.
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

    /// <summary>
    /// Forwards to the internal virtual hook so subclasses can react without managing the
    /// subscription themselves.
    /// </summary>
    private void Player_PhaseChangedEvent(object sender, PhaseChangedEventArgs e)
    {
        PhaseChanged(sender, e);
    }

    private void Player_PlayerModeChangedEvent(object sender, PlayerModeChangedEventArgs e)
    {
        PlayerModeChanged(sender, e);
    }

    internal virtual void PhaseChanged(object sender, PhaseChangedEventArgs e)
    {
    }

    internal virtual void PlayerModeChanged(object sender, PlayerModeChangedEventArgs e)
    {
    }

    /// <summary>
    /// True between BeginChanges and EndChanges, while PileChanged refreshes are held back.
    /// </summary>
    private bool _AsynchronousChanging;
    /// <summary>
    /// Holds only the latest pending refresh args; later changes overwrite it, so a batch produces
    /// at most one PileChanged.
    /// </summary>
    private PileChangedEventArgs<IRandomizable> _AsynchronousPileChangedEventArgs;

    #region IToken Members

    /// <summary>
    /// TokensChanged fires immediately with the added token, while the Refresh notification follows
    /// the BeginChanges and EndChanges deferral.
    /// </summary>
    public void AddToken(Token token)
    {
        Tokens.Add(token);

        if (TokensChanged != null)
        {
            var args = new TokensChangedEventArgs(token);
            TokensChanged(this, args);
        }

        PileChangedEventArgs<IRandomizable> pcea = new(Operation.Refresh);

        if (_AsynchronousChanging)
            _AsynchronousPileChangedEventArgs = pcea;
        else
            PileChanged?.Invoke(this, pcea);
    }

    public Token RemoveToken(Type tokenType)
    {
        // Matches the exact runtime type, so a token whose type derives from tokenType is not
        // found; only the first match is removed.
        Token token = Tokens.FirstOrDefault(t => t.GetType() == tokenType);

        return token == null ? null : RemoveToken(token);
    }

    public Token RemoveToken(Token token)
    {
        Tokens.Remove(token);

        if (TokensChanged != null)
        {
            var args = new TokensChangedEventArgs(token);
            TokensChanged(this, args);
        }

        PileChangedEventArgs<IRandomizable> pcea = new(Operation.Refresh);

        if (_AsynchronousChanging)
            _AsynchronousPileChangedEventArgs = pcea;
        else
            PileChanged?.Invoke(this, pcea);

        return token;
    }

    #endregion

    #region IComparable Members

    public int CompareTo(Boon boonCard)
    {
        // The same reference compares equal, and a null argument sorts after this boon.
        if (this == boonCard)
            return 0;
        if (boonCard == null)
            return -1;

        // Names are ordered with the invariant culture, and the UniqueId tie-break means two
        // distinct boons never compare as equal.
        var nameCompare = string.Compare(Name, boonCard.Name, StringComparison.InvariantCulture);

        if (nameCompare == 0)
            nameCompare = UniqueId.CompareTo(boonCard.UniqueId);

        return nameCompare;
    }

    public int CompareTo(IDisplayable obj)
    {
        if (this == obj)
            return 0;
        if (obj == null)
            return -1;

        // Cards, supplies, Events, Projects, Landmarks and States sort before a boon, and Hexes
        // and Artifacts sort after it; only other kinds fall back to name and id.
        if (obj is Boon)
            return CompareTo(obj as Boon);
        if (obj is Card || obj is ISupply || obj is Event || obj is Project || obj is Landmark || obj is State)
            return 1;
        if (obj is Hex || obj is Artifact)
            return -1;

        var nameCompare = string.Compare(Name, obj.Name, StringComparison.InvariantCulture);

        if (nameCompare == 0)
            nameCompare = UniqueId.CompareTo(obj.UniqueId);

        return nameCompare;
    }

    /// <summary>
    /// A null obj reaches the name comparison below and sorts first.
    /// </summary>
    public int CompareTo(ITableable obj)
    {
        if (obj != null) return CompareTo((IDisplayable)obj);

        return string.Compare(Name, obj?.Name, StringComparison.CurrentCulture);
    }

    #endregion

    public override string ToString()
    {
        return Name;
    }

    /// <summary>
    /// Sends a "Receive" message through the player's game, then grants Benefit, which subclasses
    /// may override; it returns true here in every case.
    /// </summary>
    public virtual bool Receive(IPlayer player)
    {
        player._Game.SendMessage(player, this, "Receive");

        player.ReceiveBenefit(this, Benefit);
        return true;
    }

    #region ICardBase Members

    public virtual void TearDown(IGame game)
    {
    }

    #endregion

    /// <summary>
    /// Clears any leftover pending args so EndChanges reports only changes made after this call.
    /// </summary>
    public virtual void BeginChanges()
    {
        _AsynchronousChanging = true;
        _AsynchronousPileChangedEventArgs = null;
    }

    /// <summary>
    /// Pairs with BeginChanges. The flag is cleared before raising, so handlers that change tokens
    /// again notify directly.
    /// </summary>
    public virtual void EndChanges()
    {
        _AsynchronousChanging = false;

        if (_AsynchronousPileChangedEventArgs != null)
            PileChanged?.Invoke(this, _AsynchronousPileChangedEventArgs);

        _AsynchronousPileChangedEventArgs = null;
    }

    public virtual void Reset()
    {
    }

    #region ISetup Members

    /// <summary>
    /// Runs the three setup stages in this fixed order. FinalizeSetup passes the game stored by
    /// Init, so Init should come first.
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
        Finalize(_Game);
    }

    public virtual void Finalize(IGame game)
    {
    }

    #endregion

    #region IXmlPersistable Members

    /// <summary>
    /// The element carries no type child or other data.
    /// </summary>
    public XmlNode GenerateXml(XmlDocument doc)
    {
        if (doc == null)
            throw new ArgumentNullException(nameof(doc));

        return doc.CreateElement("boon");
    }

    /// <summary>
    /// The "type" child's text is resolved with Type.GetType, so it must name the concrete subclass
    /// in a form that method can find; a missing child yields null.
    /// </summary>
    public static Boon Load(IGame game, XmlNode xnEntity)
    {
        if (xnEntity == null)
            throw new ArgumentNullException(nameof(xnEntity));

        XmlNode node = xnEntity.SelectSingleNode("type");

        if (node == null)
            return null;

        Boon result = CreateInstance(Type.GetType(node.InnerText));

        result.Load(xnEntity);
        return result;
    }

    /// <summary>
    /// Reads the "type" child element, as the static Load does, and builds an instance that is then
    /// thrown away, so this object's state does not change.
    /// </summary>
    public void Load(XmlNode xnEntity)
    {
        if (xnEntity == null) return;

        XmlNode node = xnEntity.SelectSingleNode("type");

        CreateInstance(Type.GetType(node.InnerText));
    }
    #endregion
}
