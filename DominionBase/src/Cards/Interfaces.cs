using System;
using System.Collections.Generic;
using DominionBase.Enums;
using DominionBase.Piles;

namespace DominionBase.Cards
{
    /// <summary>
    /// Anything that can be the source of a choice, a gain or a benefit.
    /// </summary>
    public interface ICardBase
    {
        string Name { get; }
        Type Type { get; }
    }

    public interface IDisplayable : ICardBase
    {
        Guid UniqueId { get; }
        Categories Category { get; }
    }

    public interface ICost : IDisplayable
    {
        Cost BaseCost { get; }
    }

    public interface IPoints : IDisplayable
    {
        int VictoryPoints { get; }
    }

    /// <summary>
    /// What lies on the table and can carry tokens.
    /// </summary>
    public interface ITableable : IDisplayable
    {
        TokenCollection Tokens { get; }
        void AddToken(Token token);
        Token RemoveToken(Token token);
    }

    public interface IRandomizable : ITableable
    {
    }

    /// <summary>
    /// What a player can buy in the buy phase: a supply pile or an event.
    /// </summary>
    public interface IBuyable : IRandomizable, ICost
    {
        Cost CurrentCost { get; }
        bool CanBuy(IPlayer player, Currency currency);
        void Bought(IPlayer player);
    }

    public interface IState : IRandomizable
    {
    }

    public interface IBoon : IRandomizable
    {
    }

    /// <summary>
    /// What a tooltip shows: a name, a cost and a text.
    /// </summary>
    public interface ICard : ICost
    {
        string Text { get; }
    }

    public class ICardBaseCollection : List<ICardBase>
    {
    }

    public class Project
    {
    }

    public class Hex
    {
    }

    public class Artifact
    {
    }
}
