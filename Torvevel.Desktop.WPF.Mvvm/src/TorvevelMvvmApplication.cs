/*
 * Serves as an abstract WPF application base that adds menu collections, a shared half-second tick
 * for periodic work, crash dialogs and a static analytics hook. The constructor starts a
 * dispatcher timer whose ticks run every registered update task, and it subscribes to unhandled
 * dispatcher exceptions to show an error window. TrackAnalytic either passes a dictionary straight
 * on or fills one through AnalyticBuilder, then forwards it to the action a subclass assigns to
 * TrackAnalyticAction; while that is null, events are dropped.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.WPF.Mvvm.Models;
using Torvevel.Desktop.WPF.Mvvm.Services;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using Torvevel.Desktop.WPF.Mvvm.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Torvevel.Desktop.WPF.Mvvm
{
    public abstract class TorvevelMvvmApplication : TorvevelGenericHostApplication
    {
        public ObservableCollection<NavigationMenuItem> NavigationMenuItems { get; } = [];
        public ObservableCollection<NavigationMenuItem> OptionsMenuItems { get; } = [];

        protected static Action<string, Dictionary<string, string>> TrackAnalyticAction { get; set; }

        private System.Windows.Threading.DispatcherTimer _universalUpdateTimer;

        /// <summary>
        /// Hides the base Current; the cast throws if the running Application is not derived from
        /// this class.
        /// </summary>
        public new static TorvevelMvvmApplication Current => (TorvevelMvvmApplication)Application.Current;

        public TorvevelMvvmApplication() : base()
        {
            _universalUpdateTimer = new System.Windows.Threading.DispatcherTimer();
            _universalUpdateTimer.Tick += UniversalUpdateTimer_Tick;
            _universalUpdateTimer.Interval = TimeSpan.FromSeconds(0.5);
            // Being a DispatcherTimer, its ticks run on the UI thread, so update tasks may touch
            // WPF objects directly.
            _universalUpdateTimer.Start();

            DispatcherUnhandledException += OnDispatcherUnhandledException;
        }

        public void ShowErrorHandlerDialog(
            string userFriendlyError,
            Exception exception = null)
        {
            new ErrorHandlerWindow(new ErrorHandlerWindowViewModel()
            {
                Exception = exception,
                UserFriendlyMessage = userFriendlyError
            }).ShowDialog();
        }

        private void OnDispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            // Handled is left false, so once the dialog closes WPF still treats the exception as
            // unhandled.
            var crashDialog = new ErrorHandlerWindow(new ErrorHandlerWindowViewModel { Exception = e.Exception });
            crashDialog.ShowDialog();
        }

        private readonly List<Action> _universalUpdateTasks = new List<Action>();

        public void AddUniversalUpdateTask(Action t)
        {
            _universalUpdateTasks.Add(t);
        }

        private void UniversalUpdateTimer_Tick(object sender, EventArgs e)
        {
            // Tasks run synchronously in the order they were added; one that throws skips the
            // remaining tasks for that tick.
            foreach (Action t in _universalUpdateTasks)
                t();
        }

        public static void TrackAnalytic(
            string analyticId, 
            Dictionary<string, string> values)
        {
            TrackAnalyticAction?.Invoke(analyticId, values);
        }

        public static void TrackAnalytic(
            string analyticId, 
            Action<AnalyticBuilder> build)
        {
            AnalyticBuilder builder = new AnalyticBuilder();
            // With a null callback the event is still sent, carrying an empty dictionary.
            build?.Invoke(builder);

            TrackAnalytic(analyticId, builder.Build());
        }

    }
}
