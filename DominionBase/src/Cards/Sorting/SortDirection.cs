namespace DominionBase.Cards.Sorting
{
  /// <summary>
  /// The comparers multiply their result by this value.
  /// </summary>
  public enum SortDirection
  {
    Ascending = 1,
    Descending = -1
  }
}
