/*
 * Defines second-edition Guilds kingdom cards whose effects centre on Coffers tokens. Each
 * constructor fixes cost, traits and the fixed Benefit, and cards with extra behaviour override
 * Finalize, FollowInstructions or the AddedTo/RemovedFrom pair. Baker hands out Coffers at setup.
 * Butcher and Plaza ask the player through MakeChoice and act only on what comes back.
 * MerchantGuild listens to its owner's CardBought event while in play and stops listening when it
 * leaves. Coffers gained or spent outside the fixed Benefit go through IPlayer.ReceiveBenefit with
 * a CardBenefit, using a negative count to take tokens away.
 */
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DominionBase.Cards.Guilds2ndEdition
{
  public class Baker : Card
  {
    public Baker()
      : base(
      Categories.Action,
      Source.Guilds,
      Location.Kingdom,
      Traits.Component | Traits.PlusCard | Traits.PlusAction | Traits.PlusCoffer | Traits.Cantrip,
      CardBack.Standard,
      Edition.Second)
    {
      this.Edition = Edition.Second;
      this.BaseCost = new Cost(5);
      // Cantrip part: one card and one action, plus one Coffers token each time it is played.
      this.Benefit.Cards = 1;
      this.Benefit.Actions = 1;
      this.Benefit.Coffers = 1;
    }

    /// <summary>
    /// Runs the base setup first, then gives each player in game.Players one Coffers token credited
    /// to this card; with three players, three tokens go out, one each.
    /// </summary>
    public override void Finalize(IGame game, DominionBase.Piles.ISupply supply)
    {
      base.Finalize(game, supply);

      foreach (IPlayer player in game.Players)
      {
        player.ReceiveBenefit(this, new Players.CardBenefit { Coffers = 1 });
      }
    }
  }

  public class Butcher : Card
  {
    public Butcher()
      : base(
      Categories.Action,
      Source.Guilds,
      Location.Kingdom,
      Traits.Component | Traits.Gainer | Traits.Trasher | Traits.RemoveCurses | Traits.Terminal | Traits.PlusCoffer,
      CardBack.Standard,
      Edition.Second)
    {
      // Costs 5 and carries two Coffers as its fixed benefit, before any trashing.
      this.BaseCost = new Cost(5);
      this.Benefit.Coffers = 2;
    }

    /// <summary>
    /// The player may trash one card from hand; only if one is trashed do they then spend Coffers
    /// and gain a card costing up to the trashed card's cost plus the Coffers removed.
    /// </summary>
    public override void FollowInstructions(IPlayer player)
    {
      base.FollowInstructions(player);

      // Choose a card
      Piles.Choice trashChoice = new Choice(
        Properties.Resource.ChooseToTrashOptional,
        this,
        player.Hand,
        ChoiceOutcome.Trash,
        player,
        false,
        false,
        0,
        1);
      // The choice allows zero or one card, so an empty result means the player declined or had an
      // empty hand, and then nothing further happens.
      ChoiceResult trashChoiceResult = player.MakeChoice(trashChoice);

      if (trashChoiceResult.Cards.Any())
      {
        // Trash it
        player.Trash(this, player.RetrieveCardsFrom(DeckLocation.Hand, trashChoiceResult.Cards));

        // Take note of what we can overpay for
        // We aren't "overpaying" showcase cards, but this will allow us to remove coffers tokens anyway
        List<string> optionsList = new List<string>();

        // Offers every amount from "0" up to the Coffers currently held; with 3 Coffers the
        // options are 0, 1, 2 and 3, and with none only "0".
        for (int i = 0; i <= player.Coffers; i++)
        {
          optionsList.Add(i.ToString(CultureInfo.InvariantCulture));
        }

        // Overpay choice
        Piles.Choice overpayChoice = new Choice("You may remove any number of Coffers tokens", this, new ICardBaseCollection { this }, optionsList, player);
        ChoiceResult overpayChoiceResult = player.MakeChoice(overpayChoice);

        // Only the first selected option is read, parsed with the same invariant culture used to
        // format it.
        int overpayAmount = int.Parse(overpayChoiceResult.Options[0], CultureInfo.InvariantCulture);

        // Handle the results
        player._Game.SendMessage(player, this, overpayAmount);
        // A negative Coffers benefit removes the chosen tokens; the options stop at the count held
        // when the list was built.
        player.ReceiveBenefit(this, new Players.CardBenefit { Coffers = -overpayAmount });

        // Figure out what our gain pile options are
        Cost trashedCardCost = player._Game.ComputeCost(trashChoiceResult.Cards[0]);

        // Keeps gainable piles whose current cost fits within the trashed card's cost plus the
        // removed Coffers as coins; trashing a card costing 4 and removing 2 Coffers allows piles
        // costing up to 6.
        SupplyCollection gainPileOptions = new DominionBase.Piles.SupplyCollection(
          player._Game.Table.TableEntities
          .FindAll<ISupply>(
            supply => supply.CanGain() && supply.CurrentCost <= trashedCardCost + new DominionBase.Currencies.Coin(overpayAmount)));

        // Gain choice
        Piles.Choice gainChoice = new Choice(Properties.Resource.GainCard, this, gainPileOptions, ChoiceOutcome.Gain, player, false);
        ChoiceResult gainChoiceResult = player.MakeChoice(gainChoice);

        // A null Supply means no pile was picked, so nothing is gained.
        if (gainChoiceResult.Supply != null)
        {
          // Gain the card
          player.Gain(gainChoiceResult.Supply, this);
        }
      }
    }
  }

  public class CandlestickMaker : Card
  {
    public CandlestickMaker() :
      base(
        Categories.Action,
        Source.Guilds,
        Location.Kingdom,
        Traits.Component | Traits.PlusAction | Traits.PlusBuy | Traits.PlusCoffer,
        CardBack.Standard,
        Edition.Second)
    {
      this.BaseCost = new Cost(2);
      this.Benefit.Actions = 1;
      this.Benefit.Buys = 1;
      this.Benefit.Coffers = 1;
    }
  }

  public class MerchantGuild : Card
  {
    /// <summary>
    /// Holds the delegate subscribed to the owner's CardBought event so this same delegate can be
    /// unsubscribed later.
    /// </summary>
    private DominionBase.Players.CardBoughtEventHandler _cardBoughtHandler;

    public MerchantGuild()
      : base(
        Categories.Action,
        Source.Guilds,
        Location.Kingdom,
        Traits.ReactToBuy | Traits.Component | Traits.PlusBuy | Traits.Terminal | Traits.PlusCoffer,
        CardBack.Standard,
        Edition.Second)
    {
      this.BaseCost = new Cost(5);
      this.Benefit.Buys = 1;
      this.Benefit.Currency = new Currency(1, 0, 0);
    }

    public override void AddedTo(DeckLocation location, IPlayer player)
    {
      base.AddedTo(location, player);

      // Only entering play subscribes; any earlier handler is removed first so this card keeps at
      // most one subscription.
      if (location == DeckLocation.InPlay)
      {
        if (this._cardBoughtHandler != null)
        {
          player.CardBought -= this._cardBoughtHandler;
        }

        this._cardBoughtHandler = new DominionBase.Players.CardBoughtEventHandler(Player_CardBought);
        player.CardBought += this._cardBoughtHandler;
      }
    }

    void Player_CardBought(object sender, DominionBase.Players.CardBuyEventArgs e)
    {
      // Ignores cancelled buys, buys this card has already rewarded, and bought types that do not
      // derive from Card; otherwise it records itself in HandledBy and gives the buyer one Coffers
      // token.
      if (e.Cancelled || e.HandledBy.Contains(this) || !e.Card.Type.IsSubclassOf(typeof(Card)))
      {
        return;
      }

      e.HandledBy.Add(this);
      ((IPlayer)sender).ReceiveBenefit(this, new Players.CardBenefit { Coffers = 1 });
    }

    /// <summary>
    /// Unsubscribes on leaving any location, not only play, and clears the field so a later AddedTo
    /// starts fresh.
    /// </summary>
    public override void RemovedFrom(DeckLocation location, IPlayer player)
    {
      base.RemovedFrom(location, player);

      if (this._cardBoughtHandler != null)
      {
        player.CardBought -= this._cardBoughtHandler;
      }

      this._cardBoughtHandler = null;
    }
  }

  public class Plaza : Card
  {
    public Plaza()
      : base(
        Categories.Action,
        Source.Guilds,
        Location.Kingdom,
        Traits.Component | Traits.PlusCard | Traits.PlusAction | Traits.PlusMultipleActions | Traits.Discard | Traits.PlusCoffer | Traits.Cantrip,
        CardBack.Standard,
        Edition.Second)
    {
      // Costs 4 and gives one card and two actions before the optional discard.
      BaseCost = new Cost(4);
      Benefit.Cards = 1;
      Benefit.Actions = 2;
    }

    /// <summary>
    /// The player may discard one Treasure from hand for one Coffers token; only Treasure-category
    /// cards in hand are offered.
    /// </summary>
    public override void FollowInstructions(IPlayer player)
    {
      base.FollowInstructions(player);

      Piles.Choice discardChoice = new Choice(
        "You may choose a Treasure card to discard",
        this,
        player.Hand[Categories.Treasure],
        ChoiceOutcome.Discard,
        player,
        false,
        false,
        0,
        1);

      ChoiceResult discardChoiceResult = player.MakeChoice(discardChoice);

      // Empty when the player declines or holds no Treasure, in which case no Coffers are given.
      if (discardChoiceResult.Cards.Any())
      {
        player.Discard(DeckLocation.Hand, discardChoiceResult.Cards[0]);
        player.ReceiveBenefit(this, new Players.CardBenefit { Coffers = 1 });
      }
    }
  }
}
