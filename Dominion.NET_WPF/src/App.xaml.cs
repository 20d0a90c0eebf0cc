using System;
using System.Linq;
using System.Windows;
using DominionBase;
using DominionBase.Cards.Base;
using DominionBase.Piles;

namespace Dominion.NET_WPF
{
  /// <summary>
  /// Plays a two-player game of the Base cards, every choice answered in the ChooserDialogBox, and
  /// shows the scores at the end.
  /// </summary>
  public partial class App : Application
  {
    private readonly Settings _settings = new Settings();

    private void Application_Startup(object sender, StartupEventArgs e)
    {
      var game = new Game(new[] { "Player 1", "Player 2" },
        new[] { typeof(Adventurer), typeof(Bureaucrat), typeof(Cellar), typeof(Chancellor), typeof(CouncilRoom) },
        Choose);
      game.Play();
      MessageBox.Show(string.Join(Environment.NewLine, game.Scores.Select(s => $"{s.Key}: {s.Value} VP")), "Game over");
      Shutdown();
    }

    /// <summary>
    /// Shows the choice to the player and waits for the dialog's answer.
    /// </summary>
    private ChoiceResult Choose(IPlayer player, Choice choice)
    {
      ChoiceResult result = null;
      var dialog = new ChooserDialogBox
      {
        Player = (Player)player,
        Choice = choice,
        Settings = _settings,
        FinishedCallback = (answeringPlayer, answer) => result = answer
      };
      dialog.ShowDialog();
      return result;
    }
  }
}
