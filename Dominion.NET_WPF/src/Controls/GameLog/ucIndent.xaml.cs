/*
 * Draws indentation guides whose width and vertical lines follow the Indent value, and shortens
 * the lVertical line when LastElement is set. Each property setter stores its value in the
 * dependency property and then redraws directly.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media;

namespace Dominion.NET_WPF.Controls.GameLog
{
    /// <summary>
    /// Interaction logic for ucIndent.xaml
    /// </summary>
    public partial class ucIndent : UserControl
    {
        public static readonly DependencyProperty IndentProperty = DependencyProperty.Register("Indent", typeof(int), typeof(ucIndent),
            new PropertyMetadata(0));

        public ucIndent()
        {
            InitializeComponent();
            var r = new Random();
            // Each instance creates its own Random and picks each channel from 0 to 255, giving an
            // opaque background of arbitrary color.
            Background = new SolidColorBrush(Color.FromRgb((byte)r.Next(256), (byte)r.Next(256), (byte)r.Next(256)));
        }
        public int Indent
        {
            get { return (int)GetValue(IndentProperty); }
            set
            {
                SetValue(IndentProperty, value);
                Width = value * 12;
                // Keeps the first two children of gLines and drops the rest, so lines from an
                // earlier Indent value do not pile up.
                gLines.Children.RemoveRange(2, gLines.Children.Count - 2);

                // Adds one line per level after the first, centered in its 12-wide column. For
                // example, Indent 3 gives width 36 and lines at x 18 and 30, while Indent 0 or 1
                // adds none.
                for (int i = 1; i < value; i++)
                {
                    var l = new Line();
                    l.Stretch = Stretch.Fill;
                    l.VerticalAlignment = VerticalAlignment.Stretch;
                    l.X1 = l.X2 = i * 12 + 6;
                    l.Y1 = 0;
                    l.Y2 = 12;
                    l.Stroke = Brushes.Black;
                    gLines.Children.Add(l);
                }
            }
        }

        public static readonly DependencyProperty LastElementProperty = DependencyProperty.Register("LastElement", typeof(bool), typeof(ucIndent),
            new PropertyMetadata(false));

        // Using a DependencyProperty as the backing store for LastElement.  This enables animation, styling, binding, etc...
        public bool LastElement
        {
            get { return (bool)GetValue(LastElementProperty); }
            set
            {
                SetValue(LastElementProperty, value);
                // For the last element the line stops at y 7 without stretching, instead of
                // filling the full height of 12.
                if (value)
                {
                    lVertical.Stretch = Stretch.None;
                    lVertical.Y2 = 7;
                }
                else
                {
                    lVertical.Stretch = Stretch.Fill;
                    lVertical.Y2 = 12;
                }
            }
        }
    }
}
