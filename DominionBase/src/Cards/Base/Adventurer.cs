/*
 * Adventurer is a cost-6 Action. It reveals cards until two Treasures are revealed or no further
 * draw is possible. The revealed Treasures go to hand and the other revealed cards are discarded.
 */
using System;
using System.Linq;
using DominionBase.Enums;
using DominionBase.Players;
using DominionBase.Properties;

namespace DominionBase.Cards.Base
{
  public class Adventurer : Card
  {
    public Adventurer()
      : base(Categories.Action, Source.Base, Location.Kingdom, Traits.PlusCard | Traits.Discard | Traits.Terminal, CardBack.Standard, Enums.Edition.First)
    {
      BaseCost = new Cost(6, 0, 0, false, false);
    }

    public override void FollowInstructions(IPlayer player)
    {
      base.FollowInstructions(player);
      player.BeginDrawing();
      // The loop stops at two revealed Treasures or when CanDraw is false; e.g. with only one
      // Treasure left in deck and discard, it reveals everything and yields one.
      while(player.Revealed[Categories.Treasure].Count < 2 && player.CanDraw)
        player.Draw(DeckLocation.Revealed);
      player.EndDrawing();
      player.AddCardsToHand(player.RetrieveCardsFrom(DeckLocation.Revealed, c => c.Category.HasFlag(Categories.Treasure)));
      player.DiscardRevealed();
    }
  }
}
