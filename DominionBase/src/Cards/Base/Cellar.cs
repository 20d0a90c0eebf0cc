/*
 * Cellar is a cost-2 Action giving +1 Action. The player discards any number of cards from hand,
 * then draws one card for each card discarded.
 */
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using DominionBase.Properties;

namespace DominionBase.Cards.Base
{
  public class Cellar : Card
  {
    public Cellar()
      : this(Edition.First)
    { }

    public Cellar(Edition edition)
      : base(Categories.Action, Source.Base, Location.Kingdom, Traits.PlusCard|Traits.PlusAction|Traits.ConditionalBenefit|Traits.Discard, CardBack.Standard, edition)
    {
      BaseCost = new Cost(2, 0, 0, false, false);
      Benefit.Actions = 1;
    }

    public override void FollowInstructions(IPlayer player)
    {
      base.FollowInstructions(player);
      // Zero to all of the hand may be chosen, so discarding nothing is allowed.
      var choice=new Choice(Resource.ChooseDiscards, this, player.Hand, ChoiceOutcome.Discard, player, false, false, 0, player.Hand.Count);
      var result=player.MakeChoice(choice);
      player.Discard(DeckLocation.Hand, result.Cards);
      // The draw count equals the number discarded, e.g. discarding three cards draws three.
      player.ReceiveBenefit(this, new CardBenefit(){Cards=result.Cards.Count});
    }
  }
}
