/*
 * Returns a design file as a stream, choosing the source by the parameter's runtime type. Server
 * parameters fetch an attachment by panel or else by project, then copy the body into memory.
 * Local parameters open the file directly, and any other type is rejected.
 */
using System.IO;
using Microsoft.Extensions.Logging;
using BelmeMex.Framework.Models;
using Torvevel.ParaMeter.HMI.API.Clients;

namespace BelmeMex.Framework.Services;

/// <summary>
///     Provides a service for interacting with design files on the server
/// </summary>
public class DesignFileService : IDesignFileService
{
    private readonly IParaMeterHmiClient _apiClient;
    private readonly ILogger<DesignFileService> _logger;

    public DesignFileService(IParaMeterHmiClient apiClient, ILogger<DesignFileService> logger)
    {
        _apiClient = apiClient;
        _logger = logger;
    }

    /// <inheritdoc />
    public Task<Stream?> GetDesignFile(IFileParameter parameter)
    {
        if (parameter is DesignFileParameter designParameter)
            return GetApiDesignFile(designParameter);

        if (parameter is LocalFileParameter localParameter)
            return GetLocalDesignFile(localParameter);

        throw new ArgumentException("Invalid file parameter.", nameof(parameter));
    }

    private async Task<Stream?> GetApiDesignFile(DesignFileParameter parameter)
    {
        Task<HttpResponseMessage> responseTask;
        // Panel wins when both are set, so the project is then ignored.
        if (!string.IsNullOrEmpty(parameter.Panel))
        {
            responseTask = _apiClient.GetUnitFileAttachment(parameter.Panel, parameter.Info.FileName);
        }
        else if (!string.IsNullOrEmpty(parameter.Project))
        {
            responseTask = _apiClient.GetProjectFileAttachment(parameter.Project, parameter.Info.FileName);
        }
        else
        {
            throw new Exception($"Both panel and project were empty!");
        }

        // Gives null instead of throwing when the response fails or has no content; otherwise the
        // stream is rewound to position zero.
        return await (await responseTask).ConvertToMemoryStream();
    }

    private async Task<Stream?> GetLocalDesignFile(LocalFileParameter local)
    {
        // The caller must dispose this open file stream.
        return File.OpenRead(local.FilePath);
    }
}
