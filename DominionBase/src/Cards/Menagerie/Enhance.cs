/*
 * Enhance is a 3-cost Event that lets its buyer trash a non-Victory card from hand. If a card is
 * trashed, the buyer then chooses a card to gain from a supply that can be gained and costs at
 * most 2 coins more than the trashed card.
 */
using System.Linq;
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using DominionBase.Properties;
using DominionBase.Currencies;

namespace DominionBase.Cards.Menagerie
{
    public class Enhance : Event
    {
        public Enhance()
            : base(Source.Menagerie, 3, Traits.Gainer | Traits.Trasher | Traits.RemoveFromHand | Traits.RemoveCurses, Edition.All)
        {
        }

        public override void Bought(IPlayer player)
        {
            base.Bought(player);
            // Victory cards are filtered out, so a hand holding only Victory cards ends the
            // purchase without any choice.
            var choices = player.Hand[c => !c.Category.HasFlag(Categories.Victory)];
            if (choices.Any())
            {
                var trashChoice = new Choice(Resource.ChooseToTrashOptional, this, choices, ChoiceOutcome.Trash, player, false, false);
                var trashChoiceResult = player.MakeChoice(trashChoice);

                if (trashChoiceResult.Cards.Any())
                {
                    var cardToTrash = trashChoiceResult.Cards[0];
                    player.Trash(this, player.RetrieveCardsFrom(DeckLocation.Hand, trashChoiceResult.Cards));
                    // The cost comes from the game's ComputeCost, not from the card's base cost.
                    // Example: a trashed card that costs 3 lets any gainable supply costing up to
                    // 5 be chosen.
                    var trashedCardCost = player._Game.ComputeCost(cardToTrash);
                    var supplyChoices = new SupplyCollection(player._Game.Table.TableEntities.FindAll<ISupply>(supply => supply.CanGain() && supply.CurrentCost <= trashedCardCost + new Coin(2)));
                    var gainChoice = new Choice(Resource.GainCard, this, supplyChoices, ChoiceOutcome.Gain, player, false);
                    var gainChoiceResult = player.MakeChoice(gainChoice);

                    // If no supply is chosen, nothing is gained, but the card stays trashed.
                    if (gainChoiceResult.Supply != null)
                    {
                        player.Gain(gainChoiceResult.Supply, this, 1);
                    }
                }
            }
        }
    }
}
