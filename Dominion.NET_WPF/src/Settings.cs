namespace Dominion.NET_WPF
{
  /// <summary>
  /// How long a card's tooltip stays open, in milliseconds; None shows no tooltip on hover.
  /// </summary>
  public enum ToolTipShowDuration
  {
    None = 0,
    Short = 5000,
    Normal = 10000,
    Long = 30000
  }

  /// <summary>
  /// The user's choices for the dialogs.
  /// </summary>
  public class Settings
  {
    public bool Chooser_AutomaticallyClickWhenSatisfied { get; set; }
    public ToolTipShowDuration ToolTipShowDuration { get; set; } = ToolTipShowDuration.Normal;
    public bool ShowToolTipOnRightClick { get; set; } = true;
  }
}
