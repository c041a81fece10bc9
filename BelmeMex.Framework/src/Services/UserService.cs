using Torvevel.ParaMeter.API.Client;
using Torvevel.ParaMeter.API.Models;

namespace BelmeMex.Framework.Services;

/// <summary>
/// Holds the user signed in on this tablet for the program's lifetime (registered as a singleton).
/// </summary>
public class UserService : IUserService
{
    private SimpleUserModel? _currentUser;

    public SimpleUserModel? GetCurrentUser()
    {
        return _currentUser;
    }

    public void SetCurrentUser(SimpleUserModel user)
    {
        _currentUser = user;
    }

    /// <summary>
    /// The employed users; a failed request throws its error.
    /// </summary>
    public async Task<List<SimpleUserModel>> GetUsersAsync(IParaMeterClient api)
    {
        var result = await api.ListUsers(employed: true);

        if (!result.IsSuccessful)
        {
            throw result.Error!;
        }

        return result.Content!.OrderBy(x => x.FullName).ToList();
    }
} // class
