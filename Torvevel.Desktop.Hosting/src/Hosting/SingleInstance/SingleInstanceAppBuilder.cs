using Torvevel.Desktop.IPC;

namespace Torvevel.Desktop.Hosting.SingleInstance;

/// <summary>
/// Keeps one instance of a program per user session: the first instance holds a named mutex for
/// the life of the process; a later one sends its message to the first over the IPC pipe.
/// </summary>
public class SingleInstanceAppBuilder
{
    // Held (never released) so the mutex lives as long as the process.
    private static Mutex? _instanceMutex;

    private readonly string _applicationName;
    private string? _message;

    public SingleInstanceAppBuilder() : this(ApplicationNameProvider.InternalName)
    {
    }

    public SingleInstanceAppBuilder(string applicationName)
    {
        _applicationName = applicationName;
    }

    /// <summary>
    /// The message a secondary instance sends to the first before it gives way.
    /// </summary>
    public SingleInstanceAppBuilder SendMessageOnSecondary(string message)
    {
        _message = message;
        return this;
    }

    /// <summary>
    /// True for the first instance, which goes on starting; false for a later one, which has sent
    /// its message and should exit.
    /// </summary>
    public bool EnsureSingleInstance()
    {
        var mutex = new Mutex(true, $@"Local\{_applicationName}.SingleInstance", out bool createdNew);
        if (createdNew)
        {
            _instanceMutex = mutex;
            return true;
        }

        mutex.Dispose();
        if (_message is not null)
            IpcClient.Send(_applicationName, _message);
        return false;
    }
}
