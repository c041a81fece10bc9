using System.Diagnostics;
using System.IO.Pipes;
using System.Text;

namespace Torvevel.Desktop.IPC;

/// <summary>
/// Sends one message to the <see cref="IpcServerService"/> of a program over its named pipe.
/// </summary>
public static class IpcClient
{
    /// <summary>
    /// The pipe a program's IPC server listens on: one per program and user session, as the
    /// single-instance mutex.
    /// </summary>
    public static string GetPipeName(string applicationName) => $"{applicationName}.{Process.GetCurrentProcess().SessionId}.IPC";

    /// <summary>
    /// Sends nothing when no server accepted the connection within the timeout.
    /// </summary>
    public static void Send(string applicationName, string message, int timeoutMilliseconds = 2000)
    {
        using var pipe = new NamedPipeClientStream(".", GetPipeName(applicationName), PipeDirection.Out);
        try
        {
            pipe.Connect(timeoutMilliseconds);
        }
        catch (TimeoutException)
        {
            return;
        }

        byte[] data = Encoding.UTF8.GetBytes(message);
        pipe.Write(data, 0, data.Length);
        pipe.Flush();
    }
}
