using System.Collections.Concurrent;
using System.Net;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Torvevel.ParaMeter.HMI.API;
using Torvevel.ParaMeter.HMI.API.Clients;

namespace BelmeMex.ClosedWall.Tests;

/// <summary>
/// Answers the HMI client in place of the server: a JSON body per path, 200 with no body for the
/// rest; keeps every request with its body.
/// </summary>
public class HmiServer : HttpMessageHandler
{
    private readonly Dictionary<string, string> _answers = new();

    public ConcurrentQueue<(string Path, string? Body)> Received { get; } = new();

    public string this[string path] { set => _answers[path] = value; }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var path = request.RequestUri!.AbsolutePath;
        Received.Enqueue((path, request.Content is null ? null : await request.Content.ReadAsStringAsync(cancellationToken)));
        return new HttpResponseMessage(HttpStatusCode.OK)
        {
            RequestMessage = request,
            Content = _answers.TryGetValue(path, out var json) ? new StringContent(json, Encoding.UTF8, "application/json") : null
        };
    }

    /// <summary>
    /// The HMI client as the program registers it (AddParaMeterHmi), sending here.
    /// </summary>
    public IParaMeterHmiClient Client()
    {
        var services = new ServiceCollection();
        services.AddParaMeterHmi(b => b.WithEndpoint("http://127.0.0.1:5998/").WithAuthHeaderHandler((_, _) => Task.FromResult("token")),
            http => http.ConfigurePrimaryHttpMessageHandler(() => this));
        return services.BuildServiceProvider().GetRequiredService<IParaMeterHmiClient>();
    }

    /// <summary>
    /// Waits for a request that async void handlers send.
    /// </summary>
    public async Task<string?> BodyOf(string path)
    {
        for (var i = 0; i < 100; i++)
        {
            var hit = Received.FirstOrDefault(x => x.Path == path);
            if (hit.Path != null) return hit.Body;
            await Task.Delay(50);
        }
        throw new TimeoutException(path);
    }
}
