/*
 * Keeps the signed-in user and fetches all users through an API client that the caller supplies.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Torvevel.ParaMeter.API.Client;
using Torvevel.ParaMeter.API.Models;

namespace BelmeMex.Framework.Services;

public interface IUserService
{
    SimpleUserModel? GetCurrentUser();
    void SetCurrentUser(SimpleUserModel user);
    Task<List<SimpleUserModel>> GetUsersAsync(IParaMeterClient api);
} // interface
