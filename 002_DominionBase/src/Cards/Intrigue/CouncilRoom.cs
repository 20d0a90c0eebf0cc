namespace DominionBase.Cards.Intrigue {
    public class CouncilRoom : Card {
        public CouncilRoom() : base("Council Room", Category.Action, Source.Intrigue, Location.Action) {
            Cost = new Cost(5);
            Benefit.Cards = 4;
            Benefit.Buys = 1;
            Text = "Each other player draws a card.";
        }

        public override void Play(Players.Player player) {
            base.Play(player);
            // One shared benefit object serves every other player.
            var benefit = new CardBenefit { Cards = 1 };
            var enumerator = player._Game.GetPlayersStartingWithActiveEnumerator();
            // The enumerator begins at the active player, so this first MoveNext lands on them and
            // skips them; only the other players receive the one-card benefit.
            enumerator.MoveNext();  // move past current player
            while (enumerator.MoveNext()) {
                enumerator.Current.ReceiveBenefit(this, benefit);
            }
        }
    }
}
