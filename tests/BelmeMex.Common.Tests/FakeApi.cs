/*
 * Fake handler behind Refit clients for both API interfaces. A request's path and query is looked
 * up first in Responses as JSON, then in Files as raw bytes, and anything else gets a 404. Every
 * path is appended to Requests in arrival order.
 */
using System.Net;
using System.Text;
using Refit;
using Torvevel.ParaMeter.API.Client;
using Torvevel.ParaMeter.HMI.API.Clients;

namespace BelmeMex.Common.Tests;

/// <summary>
/// The API clients over a handler in the test: each request path (and query) gets what is set for it, or 404.
/// </summary>
internal sealed class FakeApi : HttpMessageHandler
{
    public Dictionary<string, string> Responses { get; } = new();
    public Dictionary<string, byte[]> Files { get; } = new();
    public List<string> Requests { get; } = new();

    /// <summary>
    /// Each read of the property builds a new client over this same handler, so all clients share
    /// Responses, Files and Requests. The base address only forms the URI.
    /// </summary>
    public IParaMeterHmiClient Client => RestService.For<IParaMeterHmiClient>(new HttpClient(this) { BaseAddress = new Uri("http://127.0.0.1") });

    public IParaMeterClient ApiClient => RestService.For<IParaMeterClient>(new HttpClient(this) { BaseAddress = new Uri("http://127.0.0.1") });

    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // Keys include the query string, so an endpoint with parameters needs its full form, such
        // as "/devices?macAddress=...".
        var path = request.RequestUri!.PathAndQuery;
        Requests.Add(path);
        var response = Responses.TryGetValue(path, out var json)
            ? new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(json, Encoding.UTF8, "application/json") }
            : Files.TryGetValue(path, out var bytes)
                ? new HttpResponseMessage(HttpStatusCode.OK) { Content = new ByteArrayContent(bytes) }
                : new HttpResponseMessage(HttpStatusCode.NotFound);
        // Links the response back to its request, as a response from a real HttpClient would be.
        response.RequestMessage = request;
        return Task.FromResult(response);
    }
}
