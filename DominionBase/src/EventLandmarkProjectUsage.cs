/*
 * Lists the ways of deciding how many events, landmarks or projects join a setup, each value
 * carrying a readable label in a System.ComponentModel Description attribute. The values fall into
 * four kinds: percentage-chance modes, fixed counts of one to three, fixed counts that hold only
 * when at least one card from the named sets is selected, and Never.
 */
namespace DominionBase
{
   public enum EventLandmarkProjectUsage
   {
      [System.ComponentModel.Description("Percentage chance (official rule)")]
      Percentage,
      [System.ComponentModel.Description("Percentage chance if at least one Adventures or Empires card is selected")]
      PercentageIfAdventuresEmpiresRenaissance,
      [System.ComponentModel.Description("Percentage chance of used sets only")]
      PercentageFromUsedSets,
      [System.ComponentModel.Description("Percentage chance of used sets only if at least one Adventures, Empires, or Renaissance card is selected")]
      PercentageIfAdventuresEmpiresRenaissanceFromUsedSets,
      /// <summary>
      /// The three plain Always values fix the count whatever sets are selected; the three that
      /// follow add the condition on selected cards.
      /// </summary>
      [System.ComponentModel.Description("Always 1")]
      AlwaysOne,
      [System.ComponentModel.Description("Always 2")]
      AlwaysTwo,
      [System.ComponentModel.Description("Always 3")]
      AlwaysThree,
      [System.ComponentModel.Description("Always 1 if at least one Adventures, Empires, or Renaissance card is selected")]
      AlwaysOneIfAdventuresEmpiresRenaissance,
      [System.ComponentModel.Description("Always 2 if at least one Adventures, Empires, or Renaissance card is selected")]
      AlwaysTwoIfAdventuresEmpiresRenaissance,
      [System.ComponentModel.Description("Always 3 if at least one Adventures, Empires, or Renaissance card is selected")]
      AlwaysThreeIfAdventuresEmpiresRenaissance,
      [System.ComponentModel.Description("Never")]
      Never
   }
}
