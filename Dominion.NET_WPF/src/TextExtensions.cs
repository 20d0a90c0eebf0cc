using System;

namespace Dominion.NET_WPF
{
  public static class TextExtensions
  {
    /// <summary>
    /// Turns the texts' "&lt;br/&gt;" markup into line breaks.
    /// </summary>
    public static string RenderText(this string text)
    {
      return text?.Replace("<br/>", Environment.NewLine);
    }
  }
}
