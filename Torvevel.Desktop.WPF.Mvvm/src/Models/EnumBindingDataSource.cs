/*
 * Exposes every value of an enum type as a bindable list alongside an observable, nullable
 * selection.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Collections.Generic;

namespace Torvevel.Desktop.WPF.Mvvm.Models;

public partial class EnumBindingDataSource<T> : ObservableObject where T : struct, Enum
{
    public IEnumerable<T> Items => Enum.GetValues<T>();
    /// <summary>
    /// The toolkit generator turns this field into a SelectedItem property that raises change
    /// notifications.
    /// </summary>
    [ObservableProperty] private T? _selectedItem;
}
