/*
 * Menu entry with two dependency properties, Label and Command, both null by default, so XAML can
 * set or bind them.
 */
using System.Windows;
using System.Windows.Input;

namespace Torvevel.Desktop.WPF.Controls;

/// <summary>
/// An entry of the shell's menus: its label and the command a click runs.
/// </summary>
public class HamburgerMenuIconItem : DependencyObject
{
    /// <summary>
    /// Registered with a null default, so Label, though declared non-nullable, returns null until
    /// it is set.
    /// </summary>
    public static readonly DependencyProperty LabelProperty =
        DependencyProperty.Register(nameof(Label), typeof(string), typeof(HamburgerMenuIconItem),
            new PropertyMetadata(null));

    public string Label
    {
        get => (string)GetValue(LabelProperty);
        set => SetValue(LabelProperty, value);
    }

    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(HamburgerMenuIconItem),
            new PropertyMetadata(null));

    public ICommand? Command
    {
        get => (ICommand?)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }
}
