using System.IO;

namespace BelmeMex.Common.Resources;

/// <summary>
/// Resources embedded in this assembly.
/// </summary>
public static class CommonResources
{
    /// <summary>
    /// The short sound played on an error (a WAV stream).
    /// </summary>
    public static UnmanagedMemoryStream error => (UnmanagedMemoryStream)typeof(CommonResources).Assembly.GetManifestResourceStream("BelmeMex.Common.Resources.error.wav")!;
}
