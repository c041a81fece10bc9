/*
 * Extends a hamburger menu icon item with the page type to navigate to and an optional parameter,
 * both stored as dependency properties so they can be set in XAML, bound and styled.
 */
using Torvevel.Desktop.WPF.Controls;
using System;
using System.Windows;

namespace Torvevel.Desktop.WPF.Mvvm.Models;

public class NavigationMenuItem : HamburgerMenuIconItem
{
    /// <summary>
    /// Registered with a null default, so an item declared without a type holds null here.
    /// </summary>
    public static readonly DependencyProperty NavigationTypeProperty =
        DependencyProperty.Register(nameof(NavigationType), typeof(Type), typeof(NavigationMenuItem),
            new PropertyMetadata(null));

    public Type NavigationType
    {
        // The cast succeeds on the null default, so callers must check for null themselves.
        get => (Type)GetValue(NavigationTypeProperty);
        set => SetValue(NavigationTypeProperty, value);
    }

    public static readonly DependencyProperty NavigationParameterProperty =
        DependencyProperty.Register(nameof(NavigationParameter), typeof(object), typeof(NavigationMenuItem),
            new PropertyMetadata(null));

    public object? NavigationParameter
    {
        get => GetValue(NavigationParameterProperty);
        set => SetValue(NavigationParameterProperty, value);
    }
}
