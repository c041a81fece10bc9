/*
 * Runs a loop for the host's lifetime that waits on a named pipe, whose name comes from the
 * application name, for one client at a time. It reads everything that client writes until the
 * client closes its end, then passes the text to the subclass's IpcDataReceived. The pipe is
 * disposed before the handler runs, and a new one is created only after the handler returns, so
 * messages are handled strictly in order.
 */
using System.IO;
using System.IO.Pipes;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Torvevel.Desktop.IPC;

/// <summary>
/// Listens on the program's named pipe for as long as the host runs and hands each message a
/// client sends (see <see cref="IpcClient"/>) to <see cref="IpcDataReceived"/>, one at a time.
/// </summary>
public abstract class IpcServerService : BackgroundService
{
    private readonly ILogger _logger;
    private readonly string _applicationName;

    protected IpcServerService(ILogger logger) : this(logger, ApplicationNameProvider.InternalName)
    {
    }

    protected IpcServerService(ILogger logger, string applicationName)
    {
        _logger = logger;
        _applicationName = applicationName;
    }

    public abstract Task IpcDataReceived(string message);

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        string pipeName = IpcClient.GetPipeName(_applicationName);
        while (!stoppingToken.IsCancellationRequested)
        {
            string message;
            // With at most one server instance, a second client cannot connect until the next pass
            // of the loop creates a fresh pipe.
            await using (var pipe = new NamedPipeServerStream(pipeName, PipeDirection.In, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
            {
                try
                {
                    // Cancellation while waiting for a client is the normal way out of the loop
                    // when the host stops.
                    await pipe.WaitForConnectionAsync(stoppingToken);
                }
                catch (OperationCanceledException)
                {
                    return;
                }

                using var reader = new StreamReader(pipe);
                message = await reader.ReadToEndAsync(stoppingToken);
            }

            _logger.LogInformation("IPC message received: {message}", message);
            try
            {
                // A handler that throws is logged and the loop goes on, so one bad message does
                // not stop the listener.
                await IpcDataReceived(message);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Handling IPC message {message} failed.", message);
            }
        }
    }
}
