/*
 * Implements the Combo bot's answers to card prompts, one override per card, for the Secret
 * Chamber through Summon prompts. Each override reads the Choice (its Text, ChoiceType, Cards,
 * Supplies or Options) and returns a ChoiceResult. Cards are ranked by the shared helpers
 * GetDiscardPriority, GetTrashPriority and GetPlayPriority, and a priority below 16 is the usual
 * cutoff for selecting a card. Gains go through GetDesiredCard, with GetBestCardInSupplyFor as the
 * fallback. When a branch has nothing special to do, it returns the Standard base decision.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DominionBase.Cards;
using DominionBase.Cards.Universal;
using DominionBase.Currencies;
using DominionBase.Enums;
using DominionBase.Players.AI.Bots;
using DominionBase.Properties;

namespace DominionBase.Players.AI
{
	public partial class Combo : Standard
	{
		/// <summary>
		/// Handles two prompts: ordering cards to topdeck when a reaction is triggered, and
		/// otherwise the player's own discard.
		/// </summary>
		protected override ChoiceResult DecideSecretChamber(Choice choice)
		{
			if (choice.Text == Resource.ChooseOrderToTopdeck)
			{
				// FirstOrDefault leaves trigger null when no Card triggered the prompt; every type
				// check below then fails and control reaches the normal forced discard.
				Card trigger = choice.Triggers.OfType<Card>().FirstOrDefault();
				if (trigger is DominionBase.Cards.Prosperity.Mountebank || trigger is DominionBase.Cards.Prosperity2ndEdition.Mountebank)
				{
					// when Mountebank is triggered nearly everything in the hand is irrelevant
					if (choice.Cards.Any(c => c is Curse))
					{
						// The first Curse is removed from the candidate pool, so the forced
						// discard never selects it and it stays in hand.
						Card curse = choice.Cards.First(c => c is Curse);
						return new ChoiceResult(new CardCollection(DoForcedDiscard(choice.Cards.Where(c => c != curse),
							choice.Minimum, true)));
					}
				}
				if (trigger is DominionBase.Cards.Seaside.PirateShip)
				{
					// plan on playing all treasures if possible to maximize possible buy power
					List<Card> force = DoForcedDiscard(choice.Cards.Where(c => !c.Category.HasFlag(Categories.Treasure)),
						choice.Minimum, false).ToList();
					// Non-treasures are used first; only the shortfall is filled from treasures.
					// For example, with Minimum 2 and one non-treasure chosen, one treasure is
					// added.
					if (force.Count < choice.Minimum)
						force.AddRange(DoForcedDiscard(choice.Cards.Where(c => c.Category.HasFlag(Categories.Treasure)),
							choice.Minimum - force.Count, false));

					return new ChoiceResult(new CardCollection(force));
				}
				// nothing special to deal with - do normal forced discard
				return new ChoiceResult(new CardCollection(DoForcedDiscard(choice.Cards, choice.Minimum, true)));
			}
			// must be user doing discard
			if (ActionsAvailable() > 0)
			{
				// With an action still available and a Tactician in a hand of at least two cards,
				// this branch discards nearly everything.
				if (RealThis.Hand.Any(c => c is DominionBase.Cards.Seaside.Tactician || c is DominionBase.Cards.Seaside2ndEdition.Tactician))
				{
					if (RealThis.Hand.Count >= 2)
					{
						// Cards are sorted ascending by discard priority at one action and the
						// first is skipped. For example, with Tactician, A(5), B(12) and C(20)
						// offered, the result is B and C.
						Card tactician = choice.Cards.First(c => c is DominionBase.Cards.Seaside.Tactician || c is DominionBase.Cards.Seaside2ndEdition.Tactician);
						return
							new ChoiceResult(
								new CardCollection(
									choice.Cards.Where(c => c != tactician)
										.OrderBy(c => GetDiscardPriority(c, 1))
										.Skip(1)));
					}
				}
			}
			// Default discard: every card whose priority, given the actions still available, is
			// below 16.
			return new ChoiceResult(new CardCollection(choice.Cards.Where(c => GetDiscardPriority(c, ActionsAvailable()) < 16)));
		}

		protected override ChoiceResult DecideSirBailey(Choice choice)
		{
			// Each Knight override sends its trash prompt to the shared DecideKnight and leaves
			// every other prompt to the base class.
			if (choice.Text == Resource.ChooseACardToTrash)
				return DecideKnight(choice);
			return base.DecideSirBailey(choice);
		}

		protected override ChoiceResult DecideSirDestry(Choice choice)
		{
			if (choice.Text == Resource.ChooseACardToTrash)
				return DecideKnight(choice);
			return base.DecideSirDestry(choice);
		}

		protected override ChoiceResult DecideSirMartin(Choice choice)
		{
			if (choice.Text == Resource.ChooseACardToTrash)
				return DecideKnight(choice);
			return base.DecideSirMartin(choice);
		}

		protected override ChoiceResult DecideSirMichael(Choice choice)
		{
			// Matched by a literal text prefix rather than a resource string, so the discard
			// prompt is recognised by its wording.
			if (choice.Text.StartsWith("Choose cards to discard."))
				return new ChoiceResult(new CardCollection(DoForcedDiscard(choice.Cards, choice.Minimum, false)));
			if (choice.Text == Resource.ChooseACardToTrash)
				return DecideKnight(choice);
			return base.DecideSirMichael(choice);
		}

		protected override ChoiceResult DecideSirVander(Choice choice)
		{
			if (choice.Text == Resource.ChooseACardToTrash)
				return DecideKnight(choice);
			return base.DecideSirVander(choice);
		}

		protected override ChoiceResult DecideSmallCastle(Choice choice)
		{
			// Only a Crumbling Castle is ever chosen; when none is offered, an empty selection is
			// returned.
			Card castle = choice.Cards.FirstOrDefault(c => c is DominionBase.Cards.Empires.CrumblingCastle);
			return castle != null
				? new ChoiceResult(new CardCollection { castle })
				: new ChoiceResult(new CardCollection());
		}

		protected override ChoiceResult DecideSmugglers(Choice choice)
		{
			// Picks the card with the highest trash priority. First throws if no cards are
			// offered.
			return
				new ChoiceResult(
					new CardCollection { choice.Cards.OrderByDescending(GetTrashPriority).First() });
		}

		protected override ChoiceResult DecideSoldier(Choice choice)
		{
			return new ChoiceResult(new CardCollection(DoForcedDiscard(choice.Cards, choice.Minimum, false)));
		}

		protected override ChoiceResult DecideSpiceMerchant(Choice choice)
		{
			switch (choice.ChoiceType)
			{
				case ChoiceType.Cards:
				{
					// Takes the card with the lowest trash priority, but selects it only when that
					// priority is below 16; otherwise nothing is trashed.
					Card card = choice.Cards.OrderBy(GetTrashPriority).First();
					return (GetTrashPriority(card) < 16)
						? new ChoiceResult(new CardCollection { card })
						: new ChoiceResult(new CardCollection());
				}
				case ChoiceType.Options:
				{
					// With no draw possible, no actions left and no Action card in hand, option 0
					// has no use here, so option 1 is taken.
					if (!RealThis.CanDraw && ActionsAvailable() == 0 && !RealThis.Hand[Categories.Action].Any())
						// avoid wasting the +Cards/+Action option when nothing can be drawn or played
						return new ChoiceResult(new List<string> { choice.Options[1].Text });
					// With the Fool's Gold enabler strategy, at least 2 coin available and more
					// than one Fool's Gold left in the supply, option 1 is taken. Each edition's
					// pile is checked separately.
					if (_selectedBot.RuleStrategies[DominionBase.Cards.Hinterlands.TypeClass.SpiceMerchant].HasFlag(BotRuleStrategy.FoolsGoldEnabler)
						&& GetTotalPotentialCurrency().Coin >= 2
						&& _Game.Table.TableEntities.ContainsKey(DominionBase.Cards.Hinterlands.TypeClass.FoolsGold)
						&& _Game.Table[DominionBase.Cards.Hinterlands.TypeClass.FoolsGold].Count > 1)
						return new ChoiceResult(new List<string> { choice.Options[1].Text });
					if (_selectedBot.RuleStrategies[DominionBase.Cards.Hinterlands.TypeClass.SpiceMerchant].HasFlag(BotRuleStrategy.FoolsGoldEnabler)
						&& GetTotalPotentialCurrency().Coin >= 2
						&& _Game.Table.TableEntities.ContainsKey(DominionBase.Cards.Hinterlands2ndEdition.TypeClass.FoolsGold)
						&& _Game.Table[DominionBase.Cards.Hinterlands2ndEdition.TypeClass.FoolsGold].Count > 1)
						return new ChoiceResult(new List<string> { choice.Options[1].Text });
					return new ChoiceResult(new List<string> { choice.Options[0].Text });
				}
			}
			return base.DecideSpiceMerchant(choice);
		}

		protected override ChoiceResult DecideSprawlingCastle(Choice choice)
		{
			// Option 1 when both Gardens and Estates are wanted. Otherwise option 0 while the
			// Duchy pile is not empty, and option 1 once it is.
			return (Wants(DominionBase.Cards.Base.TypeClass.Gardens) && Wants(DominionBase.Cards.Universal.TypeClass.Estate))
				? new ChoiceResult(new List<string> { choice.Options[1].Text })
				: ((_Game.Table.Duchy.Count > 0)
					? new ChoiceResult(new List<string> { choice.Options[0].Text })
					: new ChoiceResult(new List<string> { choice.Options[1].Text }));
		}

		protected override ChoiceResult DecideSpy(Choice choice)
		{
			// First throws when no Card triggered the prompt. The option meaning is reversed
			// depending on whose card was revealed.
			Card trigger = choice.Triggers.OfType<Card>().First();
			if (choice.PlayerSource == RealThis)
			{
				return GetDiscardPriority(trigger, 1) < 16
					? new ChoiceResult(new List<string> { choice.Options[0].Text })
					: new ChoiceResult(new List<string> { choice.Options[1].Text });
			}
			// For an opponent's card, option 1 is chosen in three cases: the card ranks low for
			// discard, a Noble Brigand in hand could target a revealed Gold or Silver, or a Thief
			// in hand could take a treasure with trash priority of 20 or more.
			return ((GetDiscardPriority(trigger, 1) < 16) || (RealThis.Hand.Any(c => c is DominionBase.Cards.Hinterlands.NobleBrigand || c is DominionBase.Cards.Hinterlands2ndEdition.NobleBrigand) && (trigger is Gold || trigger is Silver)) || (RealThis.Hand.Any(c => c is DominionBase.Cards.Base.Thief) && trigger.Category.HasFlag(Categories.Treasure) && GetTrashPriority(trigger) >= 20))
				? new ChoiceResult(new List<string> { choice.Options[1].Text })
				: new ChoiceResult(new List<string> { choice.Options[0].Text });
		}

		protected override ChoiceResult DecideSquire(Choice choice)
		{
			switch (choice.ChoiceType)
			{
				case ChoiceType.Options:
				{
					// if we need to use all the actions we have left
					if ((ActionsAvailable() - RealThis.Hand[Categories.Action].Count) < 1)
					{
						// and we have an action
						if (RealThis.Hand.Any(c => c.Category.HasFlag(Categories.Action)))
						{
							return new ChoiceResult(new List<string> { choice.Options[0].Text });
						}
					}
					return
						_selectedBot.RuleStrategies[DominionBase.Cards.DarkAges.TypeClass.Squire].HasFlag(BotRuleStrategy.SilverGainer)
							? new ChoiceResult(new List<string> { choice.Options[2].Text })
							: new ChoiceResult(new List<string> { choice.Options[1].Text });
				}
				case ChoiceType.Supplies:
				{
					// The gain budget is the highest coin cost among the offered supplies, plus
					// one potion if any of them costs a potion.
					int coin =
						choice.Supplies.Values.OfType<ISupply>().Max(s => s.CurrentCost.Coin.Value);
					bool potion =
						choice.Supplies.Values.OfType<ISupply>().Any(s => s.CurrentCost.Potion > 0);
					using (Currency budget = new Currency(coin, potion ? 1 : 0, 0))
					{
						IBuyable desiredCard = GetDesiredCard(budget, false) ??GetBestCardInSupplyFor(RealThis, null, budget);
						ISupply gain =
							choice.Supplies.Values.OfType<ISupply>().FirstOrDefault(s => s.TopCard.Type == desiredCard.Type);
						if (gain != null)
							return new ChoiceResult(gain);

					}
					// Leaving the switch hands the prompt to the base decision.
					break;
				}
			}
			return base.DecideSquire(choice);
		}

		protected override ChoiceResult DecideStables(Choice choice)
		{
			// Chooses the single card with the lowest discard priority, ranked as if one action
			// remained.
			return
				new ChoiceResult(
					new CardCollection { choice.Cards.OrderBy(c => GetDiscardPriority(c, 1)).First() });
		}

		protected override ChoiceResult DecideSteward(Choice choice)
		{
			switch (choice.ChoiceType)
			{
				case ChoiceType.Cards:
					// Trashes exactly Minimum cards, lowest trash priority first.
					return new ChoiceResult(new CardCollection(choice.Cards.OrderBy(GetTrashPriority).Take(choice.Minimum)));
				case ChoiceType.Options:
				{
					using (Currency twoCoin = new Currency(2, 0, 0))
					{
						// Trashing is preferred when the hand holds a Curse or at least two cards
						// ranked below Copper for trashing. Failing that, the order is coin if it
						// raises buying power, then drawing, then coin.
						if ((RealThis.Hand.Any(c => c is Curse)) ||
							RealThis.Hand.Count(c => GetTrashPriority(c) < GetTrashPriority(DominionBase.Cards.Universal.TypeClass.Copper)) >= 2)
						{
							if (Steward_ShouldPlayForTrash())
							{
								return new ChoiceResult(new List<string> { choice.Options[2].Text });
							}
							if (AddingThisIncreasesBuyingPower(twoCoin))
							{
								return new ChoiceResult(new List<string> { choice.Options[1].Text });
							}
							if (CanDraw)
							{
								return new ChoiceResult(new List<string> { choice.Options[0].Text });
							}
							return new ChoiceResult(new List<string> { choice.Options[1].Text });
						}
						// Without trash fodder, the order is: draw while an action remains, coin,
						// trash, draw, and finally coin.
						if (ActionsAvailable() > 0 && CanDraw)
						{
							return new ChoiceResult(new List<string> { choice.Options[0].Text });
						}
						if (AddingThisIncreasesBuyingPower(twoCoin))
						{
							return new ChoiceResult(new List<string> { choice.Options[1].Text });
						}
						if (Steward_ShouldPlayForTrash())
						{
							return new ChoiceResult(new List<string> { choice.Options[2].Text });
						}
						if (CanDraw)
						{
							return new ChoiceResult(new List<string> { choice.Options[0].Text });
						}
						return new ChoiceResult(new List<string> { choice.Options[1].Text });
					}
				}
			}
			return base.DecideSteward(choice);
		}

		private bool Steward_ShouldPlayForTrash()
		{
			// Past the early game, trashing is considered only if a Curse or a Ruins card is in
			// hand.
			if (!StillInEarlyGame())
				if (!RealThis.Hand.Any(c => c is Curse))
					if (!RealThis.Hand.Any(c => c.Category.HasFlag(Categories.Ruins)))
						return false;
			if (!RealThis.Hand.Any())
				return false; // has no cards in hand
			if (RealThis.Hand.Count == 1)
				return (GetTrashPriority(RealThis.Hand.First()) < 16); // only has one card that 'wants' to be trashed
			// With two or more cards, trashing needs at least two cards under the looser cutoff of
			// 20.
			return (RealThis.Hand.Count(c => GetTrashPriority(c) < 20) >= 2); // has at least two cards that are okay to trash
		}

		protected override ChoiceResult DecideStonemason(Choice choice)
		{
			switch (choice.ChoiceType)
			{
				case ChoiceType.Options:
				{
					// Options are scanned from last to first. Each option's text is parsed as a
					// Currency, and the first amount that exactly equals the cost of a gainable
					// Action supply is chosen.
					for (int i = choice.Options.Count - 1; i >= 0; i--)
					{
						using (Currency overpayAmount = new Currency(choice.Options[i].Text))
						{
							if (_Game.Table.TableEntities.Values.OfType<ISupply>().Any(s => s.CanGain() && s.TopCard.Category.HasFlag(Categories.Action) && s.CurrentCost == overpayAmount))
								return new ChoiceResult(new List<string> { choice.Options[i].Text });
						}
					}
					return base.DecideStonemason(choice);
				}
				case ChoiceType.Cards:
				{
					// Takes the lowest-ranked card that costs 0 coin and ranks at or below Copper
					// for trashing, or any card with trash priority 0.
					Card card = choice.Cards.OrderBy(GetTrashPriority).FirstOrDefault(c => ((_Game.ComputeCost(c).Coin == 0) && (GetTrashPriority(c) <= GetTrashPriority(DominionBase.Cards.Universal.TypeClass.Copper))) || (GetTrashPriority(c) == 0));
					// Under the Combo strategy, a first-edition Peddler overrides the pick
					// whenever one is offered.
					if (_selectedBot.RuleStrategies[DominionBase.Cards.Guilds.TypeClass.Stonemason].HasFlag(BotRuleStrategy.Combo))
					{
						if (choice.Cards.Any(c => c is DominionBase.Cards.Prosperity.Peddler))
							card = choice.Cards.First(c => c is DominionBase.Cards.Prosperity.Peddler);
					}
					return card != null
						? new ChoiceResult(new CardCollection { card })
						: new ChoiceResult(new CardCollection());
				}
				case ChoiceType.Supplies:
				{
					// The budget copies the first offered supply's cost. Both Stonemason editions
					// are excluded from the desired card.
					using (Currency overpayAmount = new Currency(choice.Supplies.Values.OfType<ISupply>().First().CurrentCost))
					{
						IBuyable desiredCard = GetDesiredCardWithRestriction(null, overpayAmount, false, new[] { DominionBase.Cards.Guilds.TypeClass.Stonemason, DominionBase.Cards.Guilds2ndEdition.TypeClass.Stonemason })
							?? GetBestCardInSupplyFor(RealThis, null, overpayAmount);
						ISupply gain = choice.Supplies.Values.OfType<ISupply>().FirstOrDefault(s => s.TopCard.Type == desiredCard.Type);
						if (gain != null)
							return new ChoiceResult(gain);
					}
					break;
				}
			}
			return base.DecideStonemason(choice);
		}

		protected override ChoiceResult DecideStoreroom(Choice choice)
		{
			// Selects each card whose discard priority, with the current actions, is no higher
			// than Copper's priority at one action. The same filter applies whichever prompt text
			// is shown.
			return choice.Text.Contains("+1 Card") ? new ChoiceResult(new CardCollection(choice.Cards.Where(c => GetDiscardPriority(c, ActionsAvailable()) <= GetDiscardPriority(DominionBase.Cards.Universal.TypeClass.Copper, 1)))) : new ChoiceResult(new CardCollection(choice.Cards.Where(c => GetDiscardPriority(c, ActionsAvailable()) <= GetDiscardPriority(DominionBase.Cards.Universal.TypeClass.Copper, 1))));
		}

		protected override ChoiceResult DecideStoryteller(Choice choice)
		{
			// A card is played only when the player's coin is below RealThis.CountAll(). The pick
			// is the highest play priority card that WantsToBePlayed; otherwise nothing is chosen.
			if (RealThis.Currency.Coin < RealThis.CountAll())
			{
				Card card = choice.Cards.OrderByDescending(GetPlayPriority).FirstOrDefault(WantsToBePlayed);
				if (card != null)
				{
					return new ChoiceResult(new CardCollection { card });
				}
			}
			return new ChoiceResult(new CardCollection());
		}

		protected override ChoiceResult DecideSummon(Choice choice)
		{
			// Looks for an Action card costing up to 4 coin. If no offered supply matches it, the
			// decision falls back to the base class.
			using (Currency budget = new Currency(4, 0, 0))
			{
				IBuyable desiredCard = GetDesiredCard(Categories.Action, budget) ?? GetBestCardInSupplyFor(RealThis, Categories.Action, budget);
				ISupply gain = choice.Supplies.Values.OfType<ISupply>().FirstOrDefault(s => s.TopCard.Type == desiredCard.Type);
				if (gain != null)
					return new ChoiceResult(gain);
			}
			return base.DecideSummon(choice);
		}
	}
}
