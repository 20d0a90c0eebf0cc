using DominionBase.Enums;
using DominionBase.Piles;

namespace DominionBase.Cards.Menagerie
{
    /// <summary>
    /// +2 Cards, +1 Action; the Horse goes back to its pile, which is not in the supply.
    /// </summary>
    public class Horse : Card
    {
        public Horse()
            : base(Categories.Action, Source.Menagerie, Location.Special, Traits.PlusCard | Traits.PlusAction | Traits.Cantrip | Traits.NetCardDraw, CardBack.Standard, Edition.All)
        {
            BaseCost = new Cost(3, 0, 0);
            Benefit.Cards = 2;
            Benefit.Actions = 1;
        }

        /// <summary>
        /// Lays out the pile of 30 Horses once, whichever card asks for it.
        /// </summary>
        public static void SetupSupply(IGame game)
        {
            if (!game.Table.SpecialPiles.ContainsKey(TypeClass.Horse))
                game.Table.SpecialPiles[TypeClass.Horse] = new Supply(game, TypeClass.Horse, 30);
        }

        public override void FollowInstructions(IPlayer player)
        {
            base.FollowInstructions(player);
            player.RetrieveCardFrom(DeckLocation.InPlay, this);
            Owner = null;
            player._Game.Table.SpecialPiles[TypeClass.Horse].AddTo(this);
            player._Game.SendMessage(player, this, "returns to its pile");
        }
    }
}
