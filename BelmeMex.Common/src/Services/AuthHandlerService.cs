using Microsoft.Extensions.DependencyInjection;
using Torvevel.Desktop.Auth.Entra;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.WPF.Mvvm;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BelmeMex.Common.Services
{
	/// <summary>
	/// Provides authentication-related services, including methods for acquiring and handling access tokens.
	/// </summary>
	/// <remarks>The authentication service is resolved from a new dependency injection scope of the running
	/// application. <see cref="HandleAuthHeader"/> takes an <see cref="HttpRequestMessage"/> and a
	/// <see cref="CancellationToken"/> so it can serve as an authorization header callback for HTTP clients.
	/// An exception is thrown if the access token cannot be retrieved.</remarks>
	public static class AuthHandlerService
	{
		/// <summary>
		/// Retrieves an access token for authenticating HTTP requests asynchronously.
		/// </summary>
		/// <param name="message">The HTTP request message that needs the access token.</param>
		/// <param name="token">A cancellation token for the asynchronous operation.</param>
		/// <returns>The access token as a string, which can be used to authenticate the HTTP request.</returns>
		public static async Task<string> HandleAuthHeader(HttpRequestMessage message, CancellationToken token)
		{
			// The request message and cancellation token are ignored; the token is obtained the
			// same way for every request and the wait cannot be cancelled.
			return await GetAccessToken();
		}

		/// <summary>
		/// Retrieves an access token for authentication asynchronously.
		/// </summary>
		/// <remarks>
		/// This method creates a new dependency injection (DI) scope to resolve the authentication
		/// service and retrieve the access token. Ensure that the <see cref="TorvevelMvvmApplication.Current"/> is
		/// properly initialized before calling this method.
		/// </remarks>
		/// <returns>A task that represents the asynchronous operation. The task result contains the access token as a string.</returns>
		/// <exception cref="Exception">Thrown if the access token could not be retrieved.</exception>
		public static async Task<string> GetAccessToken()
		{
			// The cast throws InvalidCastException if the running application is not a
			// TorvevelGenericHostApplication, and Current must already be set.
			var app = (TorvevelGenericHostApplication)TorvevelMvvmApplication.Current;
			// A fresh scope per call keeps scoped auth services from outliving one token request.
			var scope = app.Host.Services.CreateScope();

			// Disposing the scope after the await also disposes any scoped services resolved from
			// it.
			using (scope)
			{
				var authService = scope.ServiceProvider.GetRequiredService<IEntraAuthService>();
				// A null token becomes an exception here, so callers never receive null.
				return await authService.GetAccessToken() ?? throw new Exception("Could not get access token.");
			}
		}
	}
}
