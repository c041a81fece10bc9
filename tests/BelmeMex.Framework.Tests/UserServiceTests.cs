/*
 * Tests that UserService asks /users for employed users only, returns them sorted by full name,
 * and lets a failed request surface as an exception.
 */
using System.Net;
using BelmeMex.Framework.Services;

namespace BelmeMex.Framework.Tests;

public class UserServiceTests
{
    [Fact]
    public async Task Lists_the_employed_users_by_name()
    {
        // The server lists the users in reverse name order, so the expected order proves the
        // service sorts them.
        var handler = new TestHttpHandler(_ => TestHttpHandler.Json(
            """[{"id":"2","firstName":"Zoe","lastName":"Ng","employed":true},{"id":"1","firstName":"Ana","lastName":"Li","employed":true}]"""));

        var users = await new UserService().GetUsersAsync(ParaMeterApi.Client(handler));

        Assert.Equal(["Ana Li", "Zoe Ng"], users.Select(x => x.FullName));
        var request = Assert.Single(handler.Requests);
        Assert.Equal("/users", request.RequestUri!.AbsolutePath);
        // The query is compared case-insensitively, so true and True both pass.
        Assert.Equal("?employed=true", request.RequestUri.Query, ignoreCase: true);
    }

    [Fact]
    public async Task A_failed_user_list_throws_its_error()
    {
        var handler = new TestHttpHandler(_ => new HttpResponseMessage(HttpStatusCode.InternalServerError));

        // A 500 status must throw, of any exception type.
        await Assert.ThrowsAnyAsync<Exception>(() => new UserService().GetUsersAsync(ParaMeterApi.Client(handler)));
    }
}
