namespace BelmeMex.Framework.Models;

/// <summary>
/// Names a design file for IDesignFileService: a server attachment or a local file.
/// </summary>
public interface IFileParameter
{
}
