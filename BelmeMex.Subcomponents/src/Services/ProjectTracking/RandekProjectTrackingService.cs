using System.Text.Json;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Options;
using Obnevex.LibCDT;
using Obnevex.LibCDT.Components;
using BelmeMex.Subcomponents.Messages;
using BelmeMex.Subcomponents.Models;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;

namespace BelmeMex.Subcomponents.Services.ProjectTracking;

/// <summary>
/// Tracks projects on the project share: each folder under ProjectFolder is a project, its .cdt
/// files (in the project folder or below it, e.g. in CDT/) hold the subassemblies, the PDFs beside
/// a .cdt file and those in the project folder itself are that panel's drawings, and the completed
/// components are kept in the project's tracking file. A project id is the project folder's path, a
/// unit id the .cdt file's path within it, and a drawing's file name its path within it too.
/// </summary>
public class RandekProjectTrackingService : IProjectTrackingService
{
    public const string TrackingFileName = "ProjectTracking.json";

    private readonly SubcomponentAppConfig _appConfig;
    private string _currentProjectFolder;
    private Stack<UndoItem> _undoHistory = new();

    public RandekProjectTrackingService(IOptions<SubcomponentAppConfig> appConfig)
    {
        _appConfig = appConfig.Value;
    }

    public Task LoadProject(string projectId)
    {
        _currentProjectFolder = projectId;
        _undoHistory.Clear();
        return Task.CompletedTask;
    }

    public async Task AddCompletedComponent(string unitId, string componentId)
    {
        await UpdateTrackingFile(x =>
        {
            if (!x.CompletedComponents.Contains(Key(unitId, componentId)))
                x.CompletedComponents.Add(Key(unitId, componentId));
        });

        WeakReferenceMessenger.Default.Send(new ComponentCompletedMessage(new ComponentCompletedMessageData()
        {
            Completed = true,
            ComponentId = componentId
        }));

        _undoHistory.Push(new UndoItem()
        {
            ComponentUid = componentId,
            UnitId = unitId,
        });
    }

    public async Task UndoLastAction()
    {
        if (_undoHistory.Count > 0)
        {
            var item = _undoHistory.Pop();
            await RemoveCompletedComponent(item.UnitId, item.ComponentUid);
        }
    }

    public async Task<bool> IsComponentCompleted(string unitId, string componentId)
    {
        return (await ReadTrackingFile()).CompletedComponents.Contains(Key(unitId, componentId));
    }

    public async Task RemoveCompletedComponent(string unitId, string componentId)
    {
        await UpdateTrackingFile(x => x.CompletedComponents.Remove(Key(unitId, componentId)));

        WeakReferenceMessenger.Default.Send(new ComponentCompletedMessage(new ComponentCompletedMessageData()
        {
            Completed = false,
            ComponentId = componentId
        }));
    }

    public Task<List<SubcomponentProjectModel>> GetProjects()
    {
        return Task.FromResult(Directory.GetDirectories(_appConfig.ProjectFolder)
            .Order()
            .Select(x => new SubcomponentProjectModel()
            {
                Id = x,
                Name = Path.GetFileName(x)
            }).ToList());
    }

    public async Task<List<SubassemblyModel>> GetAllSubassemblies(IProgress<string>? progress = null)
    {
        List<SubassemblyModel> result = new();
        var completed = (await ReadTrackingFile()).CompletedComponents;
        var files = Directory.GetFiles(_currentProjectFolder, "*.cdt", SearchOption.AllDirectories).Order().ToList();

        foreach (var file in files)
        {
            var panelId = Path.GetRelativePath(_currentProjectFolder, file);
            progress?.Report($"Loading {panelId} ({result.Count} subassemblies so far)");

            var cdt = await Task.Run(() =>
            {
                using var stream = File.OpenRead(file);
                return CDTFile.Parse(stream, parseImageData: true);
            });

            // The same three sources as the API tracker: the drawing's own subassemblies, then
            // those of its sub-panels, then the sub-panels' sub-components.
            var components = cdt.Components.OfType<ISubComponent>()
                .Concat(cdt.SubPanels.SelectMany(x => x.Subassemblies))
                .Concat(cdt.SubPanels.SelectMany(x => x.Components.OfType<ISubComponent>()))
                .Select(x => new SubassemblyModel(x)
                {
                    WallNumber = cdt.DrawingNumber,
                    PanelId = panelId
                })
                .ToList();

            components.ForEach(x => x.Completed = completed.Contains(Key(panelId, x.UniqueId)));
            result.AddRange(components.OrderBy(x => x.Assembly.Position.X).Where(x => x.Components.Any()));
        }

        return result;
    }

    public Task<Stream> GetDrawingFile(string unitId, string designFileName)
    {
        return Task.FromResult<Stream>(File.OpenRead(Path.Combine(_currentProjectFolder, designFileName)));
    }

    public Task<IEnumerable<DesignFileModel>> GetDrawingsFor(string unitId)
    {
        return Task.FromResult(new[] { GetPanelFolder(unitId), _currentProjectFolder }
            .Distinct()
            .SelectMany(folder => Directory.GetFiles(folder, "*.pdf").Order())
            .Select(x => new DesignFileModel()
            {
                Name = Path.GetFileNameWithoutExtension(x),
                FileName = Path.GetRelativePath(_currentProjectFolder, x),
                Type = DesignFileType.PanelDrawing
            }));
    }

    private string GetPanelFolder(string unitId)
    {
        return Path.GetDirectoryName(Path.Combine(_currentProjectFolder, unitId))!;
    }

    /// <summary>
    /// A completion is kept under its unit and component id, as the same component id may exist in
    /// several units.
    /// </summary>
    private static string Key(string unitId, string componentId) => $"{unitId}|{componentId}";

    private string TrackingFilePath => Path.Combine(_currentProjectFolder, TrackingFileName);

    private async Task<ProjectTrackingFile> ReadTrackingFile()
    {
        if (!File.Exists(TrackingFilePath))
            return new ProjectTrackingFile();

        await using var stream = File.OpenRead(TrackingFilePath);
        return await JsonSerializer.DeserializeAsync<ProjectTrackingFile>(stream) ?? new ProjectTrackingFile();
    }

    /// <summary>
    /// Reads the file afresh before each change, so marks made by another station in between are kept.
    /// </summary>
    private async Task UpdateTrackingFile(Action<ProjectTrackingFile> update)
    {
        var trackingFile = await ReadTrackingFile();
        update(trackingFile);
        await File.WriteAllTextAsync(TrackingFilePath, JsonSerializer.Serialize(trackingFile));
    }
}
