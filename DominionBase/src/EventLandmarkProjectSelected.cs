/*
 * Names how many events, landmarks or projects are selected: zero to three, or Unknown.
 */
namespace DominionBase
{
   public enum EventLandmarkProjectSelected
   {
      None,
      One,
      Two,
      Three,
      Unknown
   }
}
