/*
 * Contract for project tracking: load a project; record, check, remove and undo completed
 * components, each keyed by unit id and component id; list projects and all subassemblies, with
 * optional text progress; and fetch design drawings for a unit.
 */
#region Using Directives

using BelmeMex.Subcomponents.Models;
using Torvevel.ParaMeter.API.Models.Units;

#endregion

namespace BelmeMex.Subcomponents.Services.ProjectTracking
{
    public interface IProjectTrackingService
    {
        Task LoadProject(string projectId);

        Task AddCompletedComponent(string unitId, string componentId);

        Task UndoLastAction();

        Task<bool> IsComponentCompleted(string unitId, string componentId);

        Task RemoveCompletedComponent(string unitId, string componentId);
        Task<List<SubcomponentProjectModel>> GetProjects();
        Task<List<SubassemblyModel>> GetAllSubassemblies(IProgress<string>? progress = null);
        Task<Stream> GetDrawingFile(string unitId, string designFileName);
        Task<IEnumerable<DesignFileModel>> GetDrawingsFor(string unitId);
    }
}
