/*
 * Shows a card in a tooltip: setting ICard replaces the control's content with the card's name in
 * bold, its base cost and its wrapped rule text.
 */
using System.Windows.Controls;
using DominionBase.Cards;

namespace Dominion.NET_WPF
{
  /// <summary>
  /// A card's tooltip: its name, its cost and its text.
  /// </summary>
  public class ToolTipCard : UserControl
  {
    private ICard _card;

    public ICard ICard
    {
      get => _card;
      // Each set rebuilds the whole panel, at most 300 wide, so the content always shows the last
      // card assigned.
      set
      {
        _card = value;
        var panel = new StackPanel { MaxWidth = 300 };
        panel.Children.Add(new TextBlock { Text = value.Name, FontWeight = System.Windows.FontWeights.Bold });
        panel.Children.Add(new TextBlock { Text = $"Cost: {value.BaseCost}" });
        panel.Children.Add(new TextBlock { Text = value.Text.RenderText(), TextWrapping = System.Windows.TextWrapping.Wrap });
        Content = panel;
      }
    }
  }
}
