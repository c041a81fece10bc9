/*
 * Tests SingleInstanceAppBuilder together with IpcServerService. The first builder for a name
 * claims it; later builders for that name give way and send their message to the server listening
 * under it. Each test builds its name from a fresh GUID so that runs and tests do not collide.
 */
using Microsoft.Extensions.Logging.Abstractions;
using Torvevel.Desktop.Hosting.SingleInstance;
using Torvevel.Desktop.IPC;

namespace Torvevel.Desktop.Hosting.Tests;

public class SingleInstanceTests
{
    private class RecordingIpcServer : IpcServerService
    {
        public List<string> Messages { get; } = [];
        /// <summary>
        /// RunContinuationsAsynchronously stops the awaiting test from resuming inline inside
        /// IpcDataReceived before the handler has thrown.
        /// </summary>
        public TaskCompletionSource Received { get; set; } = new(TaskCreationOptions.RunContinuationsAsynchronously);

        public RecordingIpcServer(string applicationName) : base(NullLogger.Instance, applicationName)
        {
        }

        public override Task IpcDataReceived(string message)
        {
            Messages.Add(message);
            // Signals only after recording, so a test that awaits Received finds the message
            // already in Messages.
            Received.TrySetResult();
            // A failing handler must not stop the server.
            throw new InvalidOperationException("handler failed");
        }
    }

    [Fact]
    public async Task SecondInstanceGivesWayAndItsMessageReachesTheFirst()
    {
        string name = "SingleInstanceTest." + Guid.NewGuid().ToString("N");
        var server = new RecordingIpcServer(name);
        await server.StartAsync(CancellationToken.None);

        // The first builder gets true and keeps the name; the second gets false.
        Assert.True(new SingleInstanceAppBuilder(name).SendMessageOnSecondary("bring-to-front").EnsureSingleInstance());
        Assert.False(new SingleInstanceAppBuilder(name).SendMessageOnSecondary("bring-to-front").EnsureSingleInstance());
        await server.Received.Task.WaitAsync(TimeSpan.FromSeconds(10));

        // The server goes on listening for later instances.
        server.Received = new(TaskCreationOptions.RunContinuationsAsynchronously);
        Assert.False(new SingleInstanceAppBuilder(name).SendMessageOnSecondary("second").EnsureSingleInstance());
        await server.Received.Task.WaitAsync(TimeSpan.FromSeconds(10));
        // Messages arrive in the order they were sent, and the first handler's failure did not
        // lose the second message.
        Assert.Equal(["bring-to-front", "second"], server.Messages);

        await server.StopAsync(CancellationToken.None);
    }

    [Fact]
    public void AnotherProgramIsNotASecondInstance()
    {
        string name = "SingleInstanceTest." + Guid.NewGuid().ToString("N");
        Assert.True(new SingleInstanceAppBuilder(name + ".A").EnsureSingleInstance());
        // Names that differ only by suffix are separate claims, so both builders return true.
        Assert.True(new SingleInstanceAppBuilder(name + ".B").EnsureSingleInstance());
    }
}
