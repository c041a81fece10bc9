/*
 * A view model with a display title; INotifyPropertyChanged lets bindings observe changes to it.
 */
using System.ComponentModel;

namespace Torvevel.Desktop.WPF.Mvvm.ViewModels;

public interface IViewModelWithTitle : INotifyPropertyChanged
{
    string Title { get; }
}
