/*
 * Maps each view model type to a record of its view type and service lifetime. The builder fills a
 * dictionary through chained Add calls. Both Add methods go through Dictionary.Add, so registering
 * one view model type twice throws.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;

namespace Torvevel.Desktop.WPF.Mvvm.Services {
  public sealed class ViewModelViewDictionary<TUIType> : Dictionary<Type, ViewModelRecord> {
    public void Add<T_ViewModel, T_View>(ServiceLifetime lifetime = ServiceLifetime.Transient) where T_ViewModel : ObservableObject where T_View : TUIType {
      Add(typeof(T_ViewModel), new ViewModelRecord(typeof(T_View), lifetime));
    }
  }

  public class ViewModelViewDictionaryBuilder<TUIType> {
    private readonly ViewModelViewDictionary<TUIType> _views = new ViewModelViewDictionary<TUIType>();

    /// <summary>
    /// Unlike the dictionary's own Add, this accepts any class implementing INotifyPropertyChanged
    /// rather than only ObservableObject.
    /// </summary>
    public ViewModelViewDictionaryBuilder<TUIType> Add<T_ViewModel, T_View>(ServiceLifetime lifetime = ServiceLifetime.Transient) where T_ViewModel : class, INotifyPropertyChanged where T_View : TUIType {
      _views.Add(typeof(T_ViewModel), new ViewModelRecord(typeof(T_View), lifetime));
      return this;
    }

    public ViewModelViewDictionary<TUIType> Build() {
      // Returns the builder's own instance, so later Add calls on the builder still change it.
      return _views;
    }
  }
}
