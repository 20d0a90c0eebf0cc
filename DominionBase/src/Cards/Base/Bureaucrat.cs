/*
 * Bureaucrat is a cost-4 Action Attack. It gains a Silver onto the top of the player's deck. Each
 * other player whose attack is not blocked then either reveals a hand with no Victory cards, or
 * chooses one Victory card from hand to put on top of their deck.
 */
using DominionBase.Enums;
using DominionBase.Piles;
using DominionBase.Players;
using DominionBase.Properties;
using System.Linq;

namespace DominionBase.Cards.Base
{
  public class Bureaucrat : Card
  {
    public Bureaucrat()
      : this(Edition.First)
    { }

    public Bureaucrat(Edition edition)
      : base(Categories.Action|Categories.Attack, Source.Base, Location.Kingdom, Traits.CardOrdering|Traits.Gainer|Traits.Terminal, CardBack.Standard, edition)
    {
      BaseCost = new Cost(4, 0, 0, false, false);
    }

    public override void FollowInstructions(IPlayer player)
    {
      base.FollowInstructions(player);
      player.Gain(player._Game.Table.Silver, this, DeckLocation.Deck, Piles.DeckPosition.Top);
      // The enumerator starts with the attacking player; the first MoveNext consumes that entry,
      // so the loop visits only the other players.
      var allPlayers=player._Game.GetPlayersStartingWithEnumerator(player);
      allPlayers.MoveNext();
      while(allPlayers.MoveNext())
      {
        var attackedPlayer=allPlayers.Current;
        if(!IsAttackBlocked[attackedPlayer])
        {
          // A hand with no Victory cards is revealed and then returned to the hand.
          if(attackedPlayer.Hand[Categories.Victory].Count == 0)
            attackedPlayer.ReturnHand(attackedPlayer.RevealHand());
          else 
          {
            // Only the hand's Victory cards are offered, and exactly one must be picked.
            var choice=new Choice(Resource.TopdeckCard, this, attackedPlayer.Hand[Categories.Victory], ChoiceOutcome.Select, attackedPlayer, false, false, 1, 1);
            var choiceResult=attackedPlayer.MakeChoice(choice);
            if(choiceResult.Cards.Any())
            {
              var reorderedCard=attackedPlayer.RetrieveCardFrom(DeckLocation.Hand, choiceResult.Cards[0]);
              // The chosen card passes through the Revealed zone before being placed on top of the
              // deck.
              attackedPlayer.AddCardInto(DeckLocation.Revealed, reorderedCard);
              attackedPlayer.AddCardToDeck(attackedPlayer.RetrieveCardFrom(DeckLocation.Revealed, reorderedCard), Piles.DeckPosition.Top);
            }
          }
        }
      }
    }
  }
}
