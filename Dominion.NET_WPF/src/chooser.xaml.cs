/*
 * Shows a modal choice for one player (pick options, cards from a hand or pile, or one supply
 * pile) and returns the selection through FinishedCallback. The caller fills Player, Choice,
 * Settings and FinishedCallback before the window loads. Window_Loaded builds one toggle button
 * per candidate, and each click updates ChoiceResult and the ordering labels. It then enables OK
 * only while the pick count lies within the choice's bounds. OK, None and All all end in
 * bOK_Click, and that is the only path that lets the window actually close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using Dominion;
using DominionBase;
using DominionBase.Cards;
using DominionBase.Piles;
using DominionBase.Players;
using DominionBase.Enums;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using Visibility = System.Windows.Visibility;

namespace Dominion.NET_WPF
{
  /// <summary>
  /// Interaction logic for ChooserDialogBox.xaml
  /// </summary>
  public partial class ChooserDialogBox : Window
  {
    /// <summary>
    /// Win32 window-style access, used in Window_Loaded to strip the system menu from the title
    /// bar.
    /// </summary>
    [DllImport("user32.dll", SetLastError = true)]
    private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

    [DllImport("user32.dll")]
    private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

    const int GWL_STYLE = -16;
    /// <summary>
    /// Clearing this style bit removes the title-bar close button as well as the system menu.
    /// </summary>
    const int WS_SYSMENU = 0x00080000; //Close button

    public ChooserDialogBox()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Public inputs set by the caller before showing the window; Settings is read in Window_Loaded
    /// without a null check, so it has to be set first.
    /// </summary>
    public Player Player;
    public Choice Choice;
    public ChoiceResult ChoiceResult;
    public Settings Settings;
    /// <summary>
    /// Invoked once from bOK_Click with the player and the result, just before the window closes.
    /// </summary>
    public delegate void FinishedCallbackDelegate(Player player, ChoiceResult result);
    public FinishedCallbackDelegate FinishedCallback;

    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      // The native handle exists by Loaded, so the style can be read, masked and written back
      // here.
      IntPtr handle = new WindowInteropHelper(this).Handle;
      SetWindowLong(handle, GWL_STYLE, GetWindowLong(handle, GWL_STYLE) & ~WS_SYSMENU);

      if (Choice != null)
      {
        // The turn's own choices (what to play, what to buy) have no card behind them.
        this.Title += string.Format(" Played: {0}", Choice.CardSource?.Name);
        // Puts the player on the first line and the rendered choice text on the second.
        this.tbText.Text = string.Format("{1}{0}{2}", System.Environment.NewLine, Player, Choice.Text.RenderText());

        switch (Choice.ChoiceType)
        {
          case ChoiceType.GenericSimpleChoice:
            // Each chooser starts with an empty collection of the matching kind, so later clicks
            // can add to it; the supply chooser is left to create its result on the first click.
            ChoiceResult = new ChoiceResult(new List<string>());
            foreach (string option in Choice.Options)
            {
              ToggleButton button = CreateToggleButton();
              ((TextBlock)button.Content).Text = option.RenderText();
              button.Tag = option;
              this.wrapPanel1.Children.Add(button);
            }
            break;
          case ChoiceType.HandChooser:
            ChoiceResult = new ChoiceResult(new CardCollection());
            foreach (Card card in Choice.Cards)
            {
              ToggleButton button = CreateToggleButton();
              ((TextBlock)button.Content).Text = card.Name;
              button.Tag = card;
              // The Card is kept in Tag so clicks can add or remove it directly from
              // ChoiceResult.Cards.
              SetToolTip(button, card);
              this.wrapPanel1.Children.Add(button);
            }
            break;
          case ChoiceType.PileChooser:
            ChoiceResult = new ChoiceResult(new CardCollection());
            foreach (Card card in Choice.Pile)
            {
              ToggleButton button = CreateToggleButton();
              ((TextBlock)button.Content).Text = card.Name;
              button.Tag = card;
              SetToolTip(button, card);
              this.wrapPanel1.Children.Add(button);
            }
            break;
          case ChoiceType.SupplyChooser:
            foreach (Supply supply in Choice.Supplies.Values)
            {
              ToggleButton button = CreateToggleButton();
              ((TextBlock)button.Content).Text = supply.Name;
              button.Tag = supply;
              SetToolTip(button, supply);
              this.wrapPanel1.Children.Add(button);
            }
            break;
        }

        // With nothing picked yet, OK is usable only when zero picks are allowed.
        this.bOK.IsEnabled = Choice.Minimum == 0;

        if (Choice.Minimum == 0)
        {
          this.bNone.Visibility = Visibility.Visible;
        }
        else
        {
          this.bNone.Visibility = Visibility.Hidden;
        }

        // All is offered only when every button may be picked at once, e.g. Maximum 3 with 3
        // buttons shows it, Maximum 2 with 3 hides it.
        if(Choice.Maximum >= wrapPanel1.Children.Count)
        {
          this.bAll.Visibility = Visibility.Visible;
        }
        else
        {
          this.bAll.Visibility = Visibility.Hidden;
        }
      }

      cbAutoClick.IsChecked = Settings.Chooser_AutomaticallyClickWhenSatisfied;
    }

    /// <summary>
    /// Shared by every button and replayed by bNone_Click and bAll_Click, which pass a null event
    /// argument, so only sender and its IsChecked state are used.
    /// </summary>
    private void toggleButton_Click(object sender, RoutedEventArgs e)
    {
      ToggleButton button = sender as ToggleButton;

      switch (Choice.ChoiceType)
      {
        case ChoiceType.GenericSimpleChoice:
          if (ChoiceResult == null)
          {
            ChoiceResult = new ChoiceResult(new List<string>());
          }
          // Checked adds to the end of the list, so list order is the order of picking, which the
          // ordered labels below rely on.
          if (button.IsChecked == true)
          {
            ChoiceResult.Options.Add((string)button.Tag);
          }
          else
          {
            if (ChoiceResult.Options.Contains((string)button.Tag))
            {
              ChoiceResult.Options.Remove((string)button.Tag);
            }
          }
          break;
        case ChoiceType.HandChooser:
        case ChoiceType.PileChooser:
          if (ChoiceResult == null)
          {
            ChoiceResult = new ChoiceResult(new CardCollection());
          }
          if (button.IsChecked == true)
          {
            ChoiceResult.Cards.Add((Card)button.Tag);
          }
          else
          {
            if (ChoiceResult.Cards.Contains((Card)button.Tag))
            {
              ChoiceResult.Cards.Remove((Card)button.Tag);
            }
          }
          break;
        case ChoiceType.SupplyChooser:
          // Only one supply is held at a time. Checking another replaces the previous one and
          // unchecks its button.
          if (button.IsChecked == true)
          {
            ChoiceResult = new ChoiceResult(button.Tag as Supply);
            // Setting IsChecked from code does not raise Click, so unchecking the others does not
            // re-enter this handler.
            foreach (ToggleButton other in wrapPanel1.Children.OfType<ToggleButton>())
              if (other != button)
                other.IsChecked = false;
          }
          else
          {
            // Unchecking the one checked supply button clears the result.
            ChoiceResult = null;
          }
          break;
      }

      // Relabels every button on each click, because removing one pick shifts the numbers of the
      // later ones.
      foreach (ToggleButton b in wrapPanel1.Children.OfType<ToggleButton>())
      {
        switch (Choice.ChoiceType)
        {
          case ChoiceType.GenericSimpleChoice:
            if (Choice.IsOrdered && ChoiceResult.Options.Contains((string)b.Tag))
            {
              ((TextBlock)b.Content).Text = string.Format("#{0}: {1}", ChoiceResult.Options.IndexOf((string)b.Tag) + 1, ((string)b.Tag).RenderText());
            }
            else
            {
              ((TextBlock)b.Content).Text = ((string)b.Tag).RenderText();
            }
            break;
          case ChoiceType.HandChooser:
          case ChoiceType.PileChooser:
            if (Choice.IsOrdered && ChoiceResult.Cards.Contains((Card)b.Tag))
            {
              ((TextBlock)b.Content).Text = string.Format("#{0}: {1}", ChoiceResult.Cards.IndexOf((Card)b.Tag) + 1, ((Card)b.Tag).Name);
            }
            else
            {
              ((TextBlock)b.Content).Text = ((Card)b.Tag).Name;
            }
            break;
        }
      }

      if (ChoiceResult != null)
      {
        // OK is enabled while the number picked lies between Choice.Minimum and Choice.Maximum.
        // Only the supply chooser sets the result back to null.
        int picked = ChoiceResult.Supply != null ? 1 : Choice.ChoiceType == ChoiceType.GenericSimpleChoice ? ChoiceResult.Options.Count : ChoiceResult.Cards.Count;
        this.bOK.IsEnabled = picked >= Choice.Minimum && picked <= Choice.Maximum;
      }
      else
      {
        this.bOK.IsEnabled = false;
      }

      if (this.bOK.IsEnabled)
      {
        // Auto-submit fires only once the pick count reaches Maximum exactly, or once a supply is
        // chosen, and only when the checkbox is ticked.
        if (ChoiceResult.Supply != null || (ChoiceResult.Cards != null && ChoiceResult.Cards.Count == Choice.Maximum) || (ChoiceResult.Options != null && ChoiceResult.Options.Count == Choice.Maximum))
        {
          if (cbAutoClick.IsChecked == true)
          {
            bOK_Click(this.bOK, null);
          }
        }
      }

    }

    /// <summary>
    /// Attaches a card preview tooltip, which shows after 2000 ms of hovering and 250 ms when
    /// moving between buttons.
    /// </summary>
    private void SetToolTip(FrameworkElement element, ICard card)
    {
      ToolTip tooltip = new ToolTip();

      ToolTipCard content = new ToolTipCard();
      tooltip.Content = content;

      ToolTipService.SetShowOnDisabled(element, true);
      ToolTipService.SetHasDropShadow(element, true);
      if (Settings != null)
      {
        // None disables the tooltip; any other value is cast to its number and passed to WPF as
        // the show duration in milliseconds.
        switch (Settings.ToolTipShowDuration)
        {
          case ToolTipShowDuration.None:
            ToolTipService.SetIsEnabled(element, false);
            break;
          default:
            ToolTipService.SetIsEnabled(element, true);
            ToolTipService.SetShowDuration(element, (int)Settings.ToolTipShowDuration);
            break;
        }
      }
      ToolTipService.SetInitialShowDelay(element, 2000);
      ToolTipService.SetBetweenShowDelay(element, 250);

      content.ICard = card;
      element.ToolTip = tooltip;
    }

    /// <summary>
    /// NaN width and height let each button size to its text, held between the minimum and maximum
    /// bounds, with long names wrapping.
    /// </summary>
    private ToggleButton CreateToggleButton()
    {
      ToggleButton result = new ToggleButton();
      result.Content = new TextBlock();
      ((TextBlock)result.Content).TextWrapping = TextWrapping.Wrap;
      result.Padding = new Thickness(15, 0, 15, 0);
      result.Height = double.NaN;
      result.Width = double.NaN;
      result.MinHeight = 40.0;
      result.MinWidth = 60.0;
      result.MaxHeight = 100.0;
      result.MaxWidth = 180.0;
      result.Click += new RoutedEventHandler(toggleButton_Click);
      result.MouseDown += new MouseButtonEventHandler(toggleButton_MouseDown);
      result.MouseUp += new MouseButtonEventHandler(toggleButton_MouseUp);
      return result;
    }

    /// <summary>
    /// With no result built yet, an empty ChoiceResult is sent, so the callback never receives
    /// null.
    /// </summary>
    private void bOK_Click(object sender, RoutedEventArgs e)
    {
      if (ChoiceResult == null)
      {
        ChoiceResult = new ChoiceResult();
      }
      if (FinishedCallback != null)
      {
        FinishedCallback(Player, ChoiceResult);
      }
      // Must be set before Close, or OnClosing cancels the close.
      this.ReallyClose = true;
      this.Close();
    }

    /// <summary>
    /// Auto-click is turned off first so the replayed clicks cannot submit partway through. Each
    /// button is unchecked and run through the click handler by hand, because setting IsChecked
    /// raises no Click.
    /// </summary>
    private void bNone_Click(object sender, RoutedEventArgs e)
    {
      cbAutoClick.IsChecked = false;
      foreach (ToggleButton button in wrapPanel1.Children.OfType<ToggleButton>())
      {
        button.IsChecked = false;
        toggleButton_Click(button, null);
      }
      bOK_Click(this.bOK, null);
    }

    /// <summary>
    /// Clears all picks first, then checks the buttons in panel order. In an ordered choice they
    /// are numbered left to right. Auto-click is off so reaching Maximum before the last button
    /// does not submit early.
    /// </summary>
    private void bAll_Click(object sender, RoutedEventArgs e)
    {
      cbAutoClick.IsChecked = false;
      foreach (ToggleButton button in wrapPanel1.Children.OfType<ToggleButton>())
      {
        button.IsChecked = false;
        toggleButton_Click(button, null);
      }

      foreach (ToggleButton button in wrapPanel1.Children.OfType<ToggleButton>())
      {
        button.IsChecked = true;
        toggleButton_Click(button, null);
      }
      bOK_Click(this.bOK, null);
    }

    /// <summary>
    /// Cancels every close that bOK_Click did not start, such as Alt+F4, so the dialog cannot end
    /// without a result.
    /// </summary>
    protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !this.ReallyClose;
      base.OnClosing(e);
    }

    private bool ReallyClose = false;


    /// <summary>
    /// With ShowToolTipOnRightClick set, holding the right button opens the tooltip at once.
    /// Buttons without one, as in the generic simple chooser, are skipped.
    /// </summary>
    private void toggleButton_MouseDown(object sender, MouseButtonEventArgs e)
    {
      if (Settings == null)
        return;

      if ((sender as ToggleButton).ToolTip == null)
        return;

      if (Settings.ShowToolTipOnRightClick)
      {
        if (e.ChangedButton == MouseButton.Right &&
             e.ButtonState == MouseButtonState.Pressed)
        {
          ((sender as ToggleButton).ToolTip as ToolTip).IsOpen = true;
        }
      }
    }

    /// <summary>
    /// Releasing the right button closes the tooltip that toggleButton_MouseDown opened.
    /// </summary>
    private void toggleButton_MouseUp(object sender, MouseButtonEventArgs e)
    {
      if (Settings == null)
        return;

      if ((sender as ToggleButton).ToolTip == null)
        return;

      if (Settings.ShowToolTipOnRightClick)
      {
        if (e.ChangedButton == MouseButton.Right &&
             e.ButtonState == MouseButtonState.Released)
        {
          ((sender as ToggleButton).ToolTip as ToolTip).IsOpen = false;
        }
      }
    }
  }
}
