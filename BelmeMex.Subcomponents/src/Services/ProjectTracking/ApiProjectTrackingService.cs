/*
 * Tracks which components of a project are built by posting build events to a remote API and
 * reading back a cached project snapshot. LoadProject fetches that snapshot and clears the undo
 * history, and it must succeed before IsComponentCompleted, GetAllSubassemblies or GetDrawingsFor
 * read CurrentProject. Marking or unmarking a component posts a built or cancelled event stamped
 * with this device's id and location, then broadcasts a ComponentCompletedMessage so listeners can
 * refresh. Only marks made by AddCompletedComponent go on the undo stack, and UndoLastAction posts
 * a cancel for the newest one. GetAllSubassemblies downloads and parses each wall panel's CDT
 * drawing into subassembly models whose completion flags come from the snapshot.
 */
using CommunityToolkit.Mvvm.Messaging;
using Obnevex.LibCDT;
using Obnevex.LibCDT.Components;
using BelmeMex.Common.Services;
using BelmeMex.Framework.Services;
using BelmeMex.Subcomponents.Messages;
using BelmeMex.Subcomponents.Models;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Requests;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Extensions;
using Torvevel.ParaMeter.HMI.API.Clients;

namespace BelmeMex.Subcomponents.Services.ProjectTracking;

public class ApiProjectTrackingService : IProjectTrackingService
{
    private readonly IParaMeterHmiClient _api;
    private readonly IDeviceTrackingService _deviceTrackingService;
    private string _currentProjectId;
    /// <summary>
    /// Snapshot from the last successful LoadProject; the event posts below do not update it.
    /// </summary>
    private ProjectModel _currentProject;
    public ProjectModel CurrentProject => _currentProject;
    /// <summary>
    /// Holds only completions added through AddCompletedComponent, newest on top; LoadProject
    /// empties it.
    /// </summary>
    private Stack<UndoItem> _undoHistory = new();
    
    public ApiProjectTrackingService(
        IParaMeterHmiClient api,
        IDeviceTrackingService deviceTrackingService)
    {
        _api = api;
        _deviceTrackingService = deviceTrackingService;
    }
    
    public async Task AddCompletedComponent(string unitId, string componentId)
    {
        // If this await throws, neither the message nor the undo entry below is produced.
        await _api.MarkComponentAsBuilt(new MarkComponentAsBuiltRequest()
        {
            ComponentId = componentId,
            DeviceId = _deviceTrackingService.DeviceInfo.Id,
            OperatorId = null,
            Station = _deviceTrackingService.DeviceInfo.Location,
            Type = Torvevel.ParaMeter.Common.EventType.ComponentBuilt,
            Notes = null,
            Timestamp = FactoryClock.Now.DateTime,
            UnitId = unitId,
        });
        
        WeakReferenceMessenger.Default.Send(new ComponentCompletedMessage(new ComponentCompletedMessageData()
        {
            Completed = true,
            ComponentId = componentId
        }));

        // Pushed last, so the undo stack only holds marks whose request call returned.
        _undoHistory.Push(new UndoItem()
        {
            ComponentUid = componentId,
            UnitId = unitId,
        });
    }

    public Task<bool> IsComponentCompleted(string unitId, string componentId)
    {
        // Looks the unit up in the cached snapshot, so LoadProject must have set _currentProject
        // first.
        var unit = _currentProject.GetUnitById(unitId);
        return Task.FromResult(QuickIsCompleted(unit, componentId));
    }

    /// <summary>
    /// Example: events Built, Cancelled, Built give a last relevant event of Built, so true; a
    /// component with no built or cancelled events yields null from LastOrDefault and so false.
    /// </summary>
    private bool QuickIsCompleted(
        UnitModel unit,
        string componentId)
    {
        // True when the component's latest built/cancelled event is a built one. Events come from
        // the project as last loaded, so marks made since LoadProject are not seen here.
        return unit.Components.Any(x => x.Id == componentId &&
            x.Events.LastOrDefault(y => y.Type is EventType.ComponentBuilt or EventType.ComponentCancelled)?.Type == EventType.ComponentBuilt);
    }

    public async Task LoadProject(
        string projectId)
    {
        _currentProjectId = projectId;
        // Cleared before the fetch, so undo entries from an earlier project cannot be replayed,
        // even if the fetch below fails.
        _undoHistory.Clear();
        var result = await _api.GetProjectInfo(projectId);
        if (result.IsSuccessStatusCode)
        {
            _currentProject = result.Content;
        }
        else
        {
            // On failure _currentProject still holds the earlier project, while the id and undo
            // history have already changed.
            throw new Exception("Invalid HTTP response received.");
        }
    }

    /// <summary>
    /// Unlike AddCompletedComponent this pushes nothing onto the undo stack, so a later
    /// UndoLastAction still targets the newest added mark.
    /// </summary>
    public async Task RemoveCompletedComponent(string unitId, string componentId)
    {
        await _api.MarkComponentAsBuilt(new MarkComponentAsBuiltRequest()
        {
            ComponentId = componentId,
            DeviceId = _deviceTrackingService.DeviceInfo.Id,
            OperatorId = null,
            Station = _deviceTrackingService.DeviceInfo.Location,
            Type = Torvevel.ParaMeter.Common.EventType.ComponentCancelled,
            Notes = null,
            Timestamp = FactoryClock.Now.DateTime,
            UnitId = unitId,
        });
        
        WeakReferenceMessenger.Default.Send(new ComponentCompletedMessage(new ComponentCompletedMessageData()
        {
            Completed = false,
            ComponentId = componentId
        }));
    }

    public async Task UndoLastAction()
    {
        // With an empty stack the call does nothing and sends no request or message.
        if (_undoHistory.Count > 0)
        {
            var item = _undoHistory.Pop();
            
            // Undo is posted as an ordinary cancelled event, the same request
            // RemoveCompletedComponent sends.
            await _api.MarkComponentAsBuilt(new MarkComponentAsBuiltRequest()
            {
                ComponentId = item.ComponentUid,
                DeviceId = _deviceTrackingService.DeviceInfo.Id,
                OperatorId = null,
                Station = _deviceTrackingService.DeviceInfo.Location,
                Type = EventType.ComponentCancelled,
                Notes = null,
                Timestamp = FactoryClock.Now.DateTime,
                UnitId = item.UnitId,
            });
            
            WeakReferenceMessenger.Default.Send(new ComponentCompletedMessage(new ComponentCompletedMessageData()
            {
                Completed = false,
                ComponentId = item.ComponentUid
            }));
        }
    }

    public async Task<List<SubcomponentProjectModel>?> GetProjects()
    {
        var response = await _api.GetProjectList(false);

        // Returns null on error, so callers can tell a failed request from a project list that is
        // empty.
        if (response.Error != null)
        {
            return null;
        }

        return response
            .Content!
            .Select(x => new SubcomponentProjectModel()
            {
                Name = x.Name,
                Id = x.Id
            }).ToList();
    }

    public async Task<List<SubassemblyModel>> GetAllSubassemblies(
        IProgress<string>? progress = null)
    {
        List<SubassemblyModel> result = new();
        // Only wall panel units are processed; other unit types in the project are skipped.
        var allUnits = CurrentProject.GetAllUnits();
        
        // Parse subcomponents for all units (WallPanelUnitModels)
        foreach (var panel in allUnits.OfType<WallPanelUnitModel>())
        {
            // Takes the first CDT design file that is not deleted; any further CDT files on the
            // panel are ignored.
            var drawing = panel.DesignFiles.FirstOrDefault(x => !x.Deleted && x.Type is DesignFileType.CDT);

            // skip this panel if there is no drawing file attached
            if (drawing == null)
            {
                continue;
            }
            
            // download the drawing
            var attachment = await _api.GetUnitFileAttachment(panel.Id, drawing.FileName);

            // skip this panel too if its drawing could not be downloaded
            if (!attachment.IsSuccessStatusCode)
            {
                continue;
            }
            
            // load the drawing file into CDTFile for parsing
            using MemoryStream memoryStream = new MemoryStream();
            // The response is copied into memory and rewound so the parser reads the whole drawing
            // from position zero.
            await attachment.Content.CopyToAsync(memoryStream);
            memoryStream.Seek(0, SeekOrigin.Begin);

            // Parsing runs on a thread-pool thread, keeping the caller's thread free while the
            // drawing and its image data are read.
            var cdt = await Task.Run(() => CDTFile.Parse(memoryStream, parseImageData: true));

            var components = new List<SubassemblyModel>();
            
            // Models come from three sources: top-level sub-components, subassemblies inside
            // sub-panels, and sub-components inside sub-panels. Each is tagged with the drawing
            // number and the panel id.
            components.AddRange(
                cdt.Components
                    .OfType<ISubComponent>()
                    .Select(x => new SubassemblyModel(x)
                    {
                        WallNumber = cdt.DrawingNumber,
                        PanelId = panel.Id
                    }));

            var subassemblies = cdt
                .SubPanels
                .SelectMany(x => x.Subassemblies)
                .Select(x => new SubassemblyModel(x)
                {
                    WallNumber = cdt.DrawingNumber,
                    PanelId = panel.Id
                });

            if (subassemblies.Any())
            {
                components.AddRange(subassemblies);
            }

            var subPanelComponents = cdt
                .SubPanels
                .SelectMany(x => x.Components.OfType<ISubComponent>())
                .Select(x => new SubassemblyModel(x)
                {
                    WallNumber = cdt.DrawingNumber,
                    PanelId = panel.Id
                });

            if (subPanelComponents.Any())
            {
                components.AddRange(subPanelComponents);
            }

            // Completion is taken from the snapshot by each model's UniqueId, and the list is
            // ordered by ascending X position of its assembly.
            components = components
                .AsEnumerable()
                .ForEach(x => { x.Completed = QuickIsCompleted(panel, x.UniqueId); })
                .OrderBy(x => x.Assembly.Position.X)
                .ToList();

            // Models that have no components are left out of the result.
            result.AddRange(components.Where(x => x.Components.Any()));
        }

        return result;
    }

    public async Task<Stream?> GetDrawingFile(
        string unitId,
        string designFileName)
    {
        // Returns null when the download fails rather than throwing.
        var attachment = await _api.GetUnitFileAttachment(unitId, designFileName);
        if (attachment.IsSuccessStatusCode)
        {
            return attachment.Content.ReadAsStream();
        }

        return null;
    }

    /// <summary>
    /// Reads the unit from the cached snapshot, so it needs a prior LoadProject.
    /// </summary>
    public Task<IEnumerable<DesignFileModel>> GetDrawingsFor(string unitId)
    {
        // Only the unit's PDF drawings are listed; the CDT and other files are excluded, and so are
        // deleted files.
        return Task.FromResult(CurrentProject.GetUnitById(unitId).DesignFiles
            .Where(x => !x.Deleted && x.Type is DesignFileType.PanelDrawing or DesignFileType.RoofFloorPanelDrawing or DesignFileType.ClosedWallDrawing));
    }
}
