/*
 * Drives the sign-in dialog. On navigation it loads users from the API, sorted by full name, into
 * the bound list, and tracks loading and error state in State. OK stores the selected user as
 * current through the user service and reports a true result to the dialog host. With no
 * selection, OK sets no result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Mvvm.Models;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using BelmeMex.Framework.Dialogs;
using BelmeMex.Framework.Services;
using Torvevel.ParaMeter.API.Client;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Material;
using Torvevel.ParaMeter.Common.Extensions;
using Refit;

namespace BelmeMex.Framework.ViewModels;

public partial class SignInDialogViewModel : BaseShellDialogViewModel, INavigationAwareViewModel
{
    public Torvevel.Desktop.WPF.Models.StateModel State { get; } = new();
    public ObservableCollection<SimpleUserModel> Users { get; } = new();

    [ObservableProperty]
    private SimpleUserModel? _selectedUser;
    private readonly IParaMeterClient _paraMeterClient;
    private readonly IUserService _userService;

    public SignInDialogViewModel(IParaMeterClient paraMeterClient, IUserService userService)
    {
        _paraMeterClient = paraMeterClient;
        _userService = userService;

        // OK and Cancel buttons are shown, and OK is handled by the override below.
        ButtonMode = DialogButtonMode.OKCancel;
    }

    public void OnNavigatedFrom()
    {

    }

    public void OnNavigatedTo(object parameter)
    {
        RefreshCommand.Execute(null);
    }

    public override void OK()
    {
        if(SelectedUser is not null)
        {
            _userService.SetCurrentUser(SelectedUser);
            // The result is reported only after the user has been stored, so the host sees the
            // current user already set.
            SetResult?.Invoke(new(true));
        }
    }

    [RelayCommand]
    public async Task Refresh()
    {
        State.Loading = true;
        IApiResponse<ICollection<SimpleUserModel>> result = await _paraMeterClient.ListUsers(employed: null);

        if(result.IsSuccessful == true)
        {
            State.Loading = false;
            Users.Clear();
            // Content is taken as non-null on success, and the list is rebuilt in FullName order.
            Users.AddRange(result.Content!.OrderBy(x => x.FullName));
        }
        else
        {
            // Loading is not reset on this path, and the existing user list is left unchanged.
            State.SetError(result.Error);
        }

    }
} // class
