using System.Linq;
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using DominionBase.Properties;
using DominionBase.Currencies;

namespace DominionBase.Cards.Menagerie
{
    /// <summary>
    /// Trashes a non-Victory card from hand to gain a card costing up to 2 more.
    /// </summary>
    public class Enhance : Event
    {
        public Enhance()
            : base(Source.Menagerie, 3, Traits.Gainer | Traits.Trasher | Traits.RemoveFromHand | Traits.RemoveCurses, Edition.All)
        {
        }

        public override void Bought(IPlayer player)
        {
            base.Bought(player);
            // Victory cards may never be trashed here; with no other card in hand the event does
            // nothing.
            var choices = player.Hand[c => !c.Category.HasFlag(Categories.Victory)];
            if (choices.Any())
            {
                var choice1 = new Choice(Resource.ChooseToTrashOptional, this, choices, ChoiceOutcome.Trash, player, false, false);
                var choice1Result = player.MakeChoice(choice1);

                if (choice1Result.Cards.Any())
                {
                    var cardToTrash = choice1Result.Cards[0];
                    player.Trash(this, player.RetrieveCardsFrom(DeckLocation.Hand, choice1Result.Cards));
                    // The cost is computed after trashing, with the game's current cost modifiers.
                    // Example: trashing a 3-cost card allows gains costing up to 5.
                    var trashedCardCost = player._Game.ComputeCost(cardToTrash);
                    var supplyChoices = new SupplyCollection(player._Game.Table.TableEntities.FindAll<ISupply>(supply => supply.CanGain() && supply.CurrentCost <= trashedCardCost + new Coin(2)));
                    var choice2 = new Choice(Resource.GainCard, this, supplyChoices, ChoiceOutcome.Gain, player, false);
                    var choice2Result = player.MakeChoice(choice2);

                    // A null supply means no gain was chosen or none could be gained.
                    if (choice2Result.Supply != null)
                    {
                        player.Gain(choice2Result.Supply, this, 1);
                    }
                }
            }
        }
    }
}
