/*
 * Abstract base for States. The constructor loads the name, an edition-specific rules text when
 * one exists, and setup text from Resources by source and concrete type name. A state holds a
 * fixed victory-point value and reports being taken or returned through the player's game.
 * Subscribed players' events go to overridable hooks. Token changes raise TokensChanged at once,
 * while the PileChanged refresh can be deferred between BeginChanges and EndChanges. CompareTo
 * orders states by kind, then name, then UniqueId.
 */
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using System;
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

public abstract class State : IState, IPoints, IComparable<State>
{
    /// <summary>
    /// Empty by default; unlike a boon, a state has no benefit marker to fill.
    /// </summary>
    private string _ActionText = string.Empty;

    /// <summary>
    /// Set by Init and passed to Finalize by FinalizeSetup; it stays null until Init runs.
    /// </summary>
    internal IGame _Game;

    private string _ExtraText = string.Empty;
    private readonly Traits _Traits = Traits.Basic;

    /// <summary>
    /// Written by subclasses through the VictoryPoints setter and read back directly by
    /// ComputeVictoryPoints.
    /// </summary>
    private int _VictoryPoints;

    internal State(Source source, Traits traits, Edition edition = Edition.All)
    {
        Name = Resources.Get(string.Format("{0}_{1}_Name", source, Type.Name));
        Source = source;

        if (traits != Traits.Basic) _Traits |= traits;
        Edition = edition;

        // Tries an edition-specific key first, such as "X_Y_E_Text" for source X, subclass Y and
        // edition E. It falls back to "X_Y_Text" when that lookup comes back null or empty.
        var text = Resources.Get(string.Format("{0}_{1}_{2}_Text", source, Type.Name, Edition));
        if (string.IsNullOrEmpty(text)) text = Resources.Get(string.Format("{0}_{1}_Text", source, Type.Name));
        Text = text;
        // Fills the get-only auto-property's backing field; a subclass that overrides SetupText
        // replaces what callers see.
        SetupText = Resources.Get(string.Format("{0}_{1}_Setup", source, Type.Name));
    }

    internal void Init(IGame game, PlayerCollection players)
    {
        _Game = game;
    }

    /// <summary>
    /// Activator needs a public parameterless constructor, so each concrete state must declare one.
    /// </summary>
    public static State CreateInstance(Type type)
    {
        return (State)Activator.CreateInstance(type);
    }

    public virtual Cost BaseCost { get; } = new();

    public virtual Categories Category { get; } = Categories.State;

    public virtual string SetupText { get; } = string.Empty;

    public Type BaseType => GetType();

    public virtual bool HasCost => false;

    /// <summary>
    /// Any non-zero total, negative included, counts as having points.
    /// </summary>
    public virtual bool HasVPs => VictoryPoints != 0;

    public Orientation Orientation { get; } = Orientation.Landscape;

    public Guid UniqueId { get; } = Guid.NewGuid();

    public virtual Source Source { get; }

    public string Text
    {
        get
        {
            StringBuilder sb = new();

            if (!string.IsNullOrEmpty(_ActionText))
            {
                if (sb.Length > 0 && !_ActionText.StartsWith("<br/>"))
                {
                    sb.AppendLine();
                    sb.AppendLine();
                }

                sb.Append(_ActionText);
            }

            // Extra text is appended after "<br/>" and a line break, matching the separator the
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
            value ??= string.Empty;

            // Only the first two pieces are kept: text before the first "<br/>" becomes action
            // text, the next piece becomes extra text, and later pieces are dropped.
            var parts = value.Split(new[] { "<br/>" }, StringSplitOptions.None);

            if (parts.Length <= 0)
                return;

            _ActionText = parts[0].Replace("<nl/>", Environment.NewLine);
            if (parts.Length > 1)
                _ExtraText = parts[1].Replace("<nl/>", Environment.NewLine);
        }
    }

    public virtual List<Type> GetSerializingTypes()
    {
        return new List<Type>();
    }

    public virtual Facing Facing { get; private set; }

    public int CompareTo(IDisplayable obj)
    {
        // Table items go to the kind-based comparison; any other displayable sorts after this
        // state.
        if (obj is ITableable tableable) return CompareTo(tableable);

        return -1;
    }

    #region Dispose

    private bool disposed;

    public void Dispose()
    {
        Dispose(true);

        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposed) return;

        // Only marks the instance disposed; no fields are released here.
        disposed = true;
    }

    ~State()
    {
        Dispose(false);
    }

    #endregion

    #region IPoints Members

    /// <summary>
    /// The getter is virtual, but ComputeVictoryPoints reads the field directly, so overriding this
    /// getter does not change what that method returns.
    /// </summary>
    public virtual int VictoryPoints
    {
        get => _VictoryPoints;
        protected set => _VictoryPoints = value;
    }

    /// <summary>
    /// Returns the stored value whatever the player or collection.
    /// </summary>
    public virtual int ComputeVictoryPoints(IPlayer player, IEnumerable<IPoints> collection)
    {
        return _VictoryPoints;
    }

    #endregion

    public virtual bool CanUndo => true;

    #region IRandomizable Members

    public int Count => 1;

    public IDisplayable Randomizer => this;

    public Type TableableType => Type;

    public IEnumerable<Type> Types
    {
        get { return new List<Type> { Type }; }
    }

    #endregion

    #region ICardBase Members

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

    public Type Type => GetType();

    public string Name { get; protected set; }

    public string ImageName => Type.Name;

    #endregion

    public IDisplayable RootCard => this;

    public IDisplayable DisplayCard => this;

    public virtual bool CanBeMultiples => true;

    public virtual Traits Traits => _Traits;

    public virtual string SpecialPresetKey => null;

    #region IDisplayable Members

    public CardBack CardBack { get; }

    public virtual bool IsStackable => false;

    public virtual DisplayableCollection Stack()
    {
        return new DisplayableCollection { { this, false } };
    }

    public virtual void Clear()
    {
    }

    /// <summary>
    /// Separate from ComputeVictoryPoints; it returns 0 here.
    /// </summary>
    public virtual int GetVictoryPoints(IPlayer player, IEnumerable<IPoints> collection)
    {
        return 0;
    }

    #endregion

    #region IDistributibleBase Members

    public Edition Edition { get; }

    #endregion

    #region IState Members

    public virtual void PerformEndgameCalculations(IPlayer player, PointsCollection collection)
    {
    }

    /// <summary>
    /// Each call adds one subscription and RemovePlayer removes one, so calling this twice for a
    /// player makes each hook run twice per event.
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

    public virtual Location Location { get; } = Location.Invisible;
    /// <summary>
    /// Subclasses can read it, but only BeginChanges and EndChanges set it.
    /// </summary>
    protected bool _AsynchronousChanging { get; private set; }
    /// <summary>
    /// Holds the latest deferred refresh; later changes overwrite it, so a batch produces at most
    /// one PileChanged.
    /// </summary>
    protected PileChangedEventArgs<IRandomizable> _AsynchronousPileChangedEventArgs { get; private set; }

    #region IToken Members

    public TokenCollection Tokens { get; } = new();

    public virtual event PileChangedEventHandler PileChanged;
    public virtual event TokensChangedEventHandler TokensChanged;

    /// <summary>
    /// TokensChanged fires immediately; the Refresh notification is raised now or deferred to
    /// EndChanges.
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
        // Matches the exact runtime type, so derived token types are not found; only the first
        // match is removed.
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

    #endregion

    #region IComparable Members

    /// <summary>
    /// stateCard must not be null, since its Name is read after the reference check. Name ties fall
    /// back to UniqueId, so distinct states never compare equal.
    /// </summary>
    public int CompareTo(State stateCard)
    {
        if (this == stateCard)
            return 0;

        var nameCompare = string.Compare(Name, stateCard.Name, StringComparison.CurrentCulture);

        if (nameCompare == 0)
            nameCompare = UniqueId.CompareTo(stateCard.UniqueId);

        return nameCompare;
    }

    public int CompareTo(ITableable obj)
    {
        if (this == obj)
            return 0;

        // States sort after Cards, supplies, Events, Projects and Landmarks and before Boons,
        // Hexes and Artifacts.
        if (obj is State)
            return CompareTo(obj as State);
        if (obj is Card || obj is ISupply || obj is Event || obj is Project || obj is Landmark)
            return 1;
        if (obj is Boon || obj is Hex || obj is Artifact)
            return -1;

        // A null obj fails every kind test and lands here, where a null name sorts before any
        // name.
        var nameCompare = string.Compare(Name, obj?.Name, StringComparison.CurrentCulture);

        if (nameCompare == 0)
            nameCompare = UniqueId.CompareTo(obj.UniqueId);

        return nameCompare;
    }

    #endregion

    public override string ToString()
    {
        return Name;
    }

    #region ICardBase Members

    public virtual void TearDown(IGame game)
    {
    }

    #endregion

    /// <summary>
    /// Discards any stale pending args so EndChanges reports only changes made after this call.
    /// </summary>
    public virtual void BeginChanges()
    {
        _AsynchronousChanging = true;
        _AsynchronousPileChangedEventArgs = null;
    }

    public virtual void EndChanges()
    {
        // The flag is cleared before raising, so handlers that change tokens again notify
        // directly.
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
    /// Fixed order: Setup, then SnapshotSetup, then FinalizeSetup, which hands Finalize the game
    /// stored by Init.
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

    #region IState Members

    /// <summary>
    /// Overrides that skip the base call send no "Taken" message.
    /// </summary>
    public virtual void TakenBy(IPlayer player)
    {
        player._Game.SendMessage(player, this, "Taken");
    }

    public virtual void ReturnedBy(IPlayer player)
    {
        player._Game.SendMessage(player, this, "Returned");
    }

    #endregion

    #region IXmlPersistable Members

    public XmlNode GenerateXml(XmlDocument doc)
    {
        return doc.CreateElement("state");
    }

    /// <summary>
    /// Resolves the "type" child's text to the concrete subclass with Type.GetType; with no such
    /// child it returns null.
    /// </summary>
    public static State Load(IGame game, XmlNode xnEntity)
    {
        XmlNode node = xnEntity.SelectSingleNode("type");

        if (node == null)
            return null;

        State result = CreateInstance(Type.GetType(node.InnerText));

        result.Load(xnEntity);
        return result;
    }

    /// <summary>
    /// Reads the "type" child element and builds an instance that is then thrown away, so this
    /// object's state does not change.
    /// </summary>
    public void Load(XmlNode xnEntity)
    {
        if (xnEntity == null) return;

        XmlNode node = xnEntity.SelectSingleNode("type");

        CreateInstance(Type.GetType(node.InnerText));
    }

    #endregion
}
