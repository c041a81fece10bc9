/*
 * Exposes lazily created Loaded and Unloaded commands, whose handlers are empty, and two
 * toolkit-generated commands that broadcast a MarkAsCompleteMessage on the default weak-reference
 * messenger, carrying true to mark complete and false to mark incomplete.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using BelmeMex.HandBuild.Messages;

namespace BelmeMex.HandBuild.ViewModels
{
    public partial class ShellViewModel : ObservableObject
    {
        private ICommand _loadedCommand;
        private ICommand _unloadedCommand;
        /// <summary>
        /// Each command is built on first access, and the same instance is returned on every later
        /// read.
        /// </summary>
        public ICommand LoadedCommand => _loadedCommand ??= new RelayCommand(OnLoaded);
        public ICommand UnloadedCommand => _unloadedCommand ??= new RelayCommand(OnUnloaded);

        public ShellViewModel()
        {

        }

        private void OnLoaded()
        {
        }

        private void OnUnloaded()
        {
        }

        [RelayCommand]
        public void MarkAsComplete()
        {
            WeakReferenceMessenger.Default.Send(new MarkAsCompleteMessage(true));
        }
        
        [RelayCommand]
        public void MarkAsIncomplete()
        {
            WeakReferenceMessenger.Default.Send(new MarkAsCompleteMessage(false));
        }
    }
}
