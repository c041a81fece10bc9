using BelmeMex.Framework.Models;

namespace BelmeMex.Framework.Services;

public interface IDesignFileService
{
    /// <summary>
    /// The file's contents, or null when the server does not return it.
    /// </summary>
    Task<Stream?> GetDesignFile(IFileParameter parameter);
} // interface
