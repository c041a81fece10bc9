#pragma warning disable
#nullable disable

namespace Torvevel.ParaMeter.HMI.API.Clients
{
    using global::System;
    using global::System.IO;
    using global::System.Net.Http;
    using global::System.Runtime.CompilerServices;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Torvevel.ParaMeter.Common;
    using global::Torvevel.ParaMeter.API.Models;
    using global::Torvevel.ParaMeter.API.Models.Forms;
    using global::Torvevel.ParaMeter.API.Models.FactoryOverview;
    using global::Torvevel.ParaMeter.API.Models.Requests;
    using global::Torvevel.ParaMeter.API.Models.Units;
    using global::Refit;
    
    /// <summary>
    /// The ParaMeter HMI API.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Refitter", "1.6.2.0")]
    [global::Refit.Headers("Authorization: Bearer")]
    public interface IParaMeterHmiClient
    {
        /// <summary>
        /// Refit asks the AuthorizationHeaderValueGetter for the token on every call in this
        /// interface. Because of the Bearer header on the interface, these sign-in routes also send
        /// the header.
        /// </summary>
        [global::Refit.Get("/MicrosoftIdentity/Account/SignIn/{scheme}")]
        public Task<IApiResponse> SignIn(string scheme, [global::Refit.Query] string redirectUri, [global::Refit.Query] string loginHint, [global::Refit.Query] string domainHint);

        /// <summary>
        /// Null query values are left out of the URL, so only the hints that are given are sent.
        /// </summary>
        [global::Refit.Get("/MicrosoftIdentity/Account/Challenge/{scheme}")]
        public Task<IApiResponse> Challenge(string scheme, [global::Refit.Query] string redirectUri, [global::Refit.Query] string scope, [global::Refit.Query] string loginHint, [global::Refit.Query] string domainHint, [global::Refit.Query] string claims, [global::Refit.Query] string policy);

        /// <summary>
        /// With auto-redirect off, the redirect response is returned as it is, not followed.
        /// </summary>
        [global::Refit.Get("/MicrosoftIdentity/Account/SignOut/{scheme}")]
        public Task<IApiResponse> SignOut(string scheme);

        /// <summary>
        /// Takes the user to a page to reset their password, They will be signed
        /// out as part of this process
        /// </summary>
        [global::Refit.Get("/MicrosoftIdentity/Account/ResetPassword/{scheme}")]
        public Task<IApiResponse> ResetPassword(string scheme);

        /// <summary>
        /// Takes the user to a page to edit their profile. The user will remain signed in
        /// </summary>
        [global::Refit.Get("/MicrosoftIdentity/Account/EditProfile/{scheme}")]
        public Task<IApiResponse> EditProfile(string scheme);

        /// <summary>
        /// Gets the list of projects with closed wall lines
        /// </summary>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/closedwall/projects")]
        public Task<IApiResponse<System.Collections.Generic.ICollection<BasicProjectModel>>> GetClosedWallProjects([global::Refit.Query] bool? includeCompleted);

        /// <summary>
        /// This service retrieves the list of closed wall units (panels and/or corners) for the specified project as well as the panel attachments.
        /// </summary>
        /// <param name="projectId">ID of the Project to get the units</param>
        /// <param name="unitType">Type of Unit requested (panel vs corner/late stair/knee wall)</param>
        /// <returns>The list of all closed wall units for the project.</returns>
        /// <response code="200">Returns the list of closed wall units for the specified project.</response>
        /// <response code="400">The project ID is invalid.</response>
        /// <response code="404">The project was not found or is not a closed wall panel.</response>
        [global::System.Obsolete]
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/closedwall/projects/{projectId}/units/{unitType}")]
        public Task<IApiResponse<System.Collections.Generic.ICollection<UnitModel>>> GetClosedWallUnits(string projectId, UnitType unitType);

        /// <summary>
        /// Gets the metadata of what closed wall panels have been completed (log data/signoff)
        /// </summary>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/closedwall/layout")]
        public Task<IApiResponse<TableLayoutModel>> GetClosedWallLayout();

        /// <summary>
        /// Updates the metadata of what closed wall panels have been completed (log data/signoff)
        /// </summary>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json", "Content-Type: application/json")]
        [global::Refit.Post("/api/closedwall/layout/update")]
        public Task<IApiResponse<TableLayoutModel>> UpdateClosedWallLayout([global::Refit.Body] UpdateTableLayoutModel body);

        /// <summary>
        /// Clears the metadata of what closed wall panels have been completed (log data/signoff)
        /// </summary>
        [global::Refit.Post("/api/closedwall/layout/clear")]
        public Task<IApiResponse> ClearClosedWallLayout();

        /// <summary>
        /// Gets the list of all built components for a given project and their attachments.
        /// </summary>
        /// <param name="projectId">ID of the Project to get the components</param>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/components/built")]
        public Task<IApiResponse<System.Collections.Generic.ICollection<UnitComponentModel>>> GetBuiltComponentsForProject([global::Refit.Query] string projectId);

        /// <summary>
        /// Marks a unit component as built
        /// </summary>
        [global::Refit.Headers("Content-Type: application/json")]
        [global::Refit.Post("/api/components/built")]
        public Task<IApiResponse> MarkComponentAsBuilt([global::Refit.Body] MarkComponentAsBuiltRequest body);

        /// <summary>
        /// Gets the information for a device based on its unique ID
        /// </summary>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/devices/by-id/{id}")]
        public Task<IApiResponse<DeviceModel>> GetDeviceInfoById(string id);

        /// <summary>
        /// Gets the information for a device based on its MAC address
        /// </summary>
        /// <param name="mac">MAC Address of the device (format: 11-22-33-44-55-66 or 112233445566)</param>
        /// <returns>Information about the device</returns>
        /// <response code="200">Returns the device information.</response>
        /// <response code="404">A device with that MAC address wasn't found.</response>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/devices/by-mac/{mac}")]
        public Task<IApiResponse<DeviceModel>> GetDeviceInfoByMacAddress(string mac);

        /// <summary>
        /// Gets the list of all employees
        /// </summary>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/employees/list")]
        public Task<IApiResponse<System.Collections.Generic.ICollection<UserModel>>> GetEmployees([global::Refit.Query] bool? employed);

        /// <summary>
        /// Gets the list of panels and their build statuses/unit builder assignments.
        /// </summary>
        /// <param name="layoutName">Name of the layout to get (default: panel_status)</param>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/overview/overview")]
        public Task<IApiResponse<FactoryOverviewLayoutModel>> GetFactoryOverviewLayout([global::Refit.Query] string layoutName);

        /// <summary>
        /// Submits a new PDF Form and (optionally) the filled PDF to the database and S3 when completed.
        /// </summary>
        [global::Refit.Multipart("----MyGreatBoundary")]
        [global::Refit.Post("/api/Form/submit")]
        public Task<IApiResponse> SubmitPdfForm(string templateId, string submissionName, DateTimeOffset? creationDate, string submissionSource, StreamPart pdfFile);

        /// <summary>
        /// Gets a list of form templates.
        /// </summary>
        /// <param name="category">The category to filter the form templates by.</param>
        /// <returns>List of form templates.</returns>
        /// <response code="200">Returns a list of form templates.</response>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/Form/templates")]
        public Task<IApiResponse<System.Collections.Generic.ICollection<FillableFormTemplateModel>>> GetFormTemplates([global::Refit.Query] string category);

        /// <summary>
        /// Gets the contents of a form template.
        /// </summary>
        /// <param name="id">The form template ID.</param>
        /// <returns>The file stream.</returns>
        /// <response code="200">Returns the file stream.</response>
        [global::Refit.Headers("Accept: application/pdf")]
        [global::Refit.Get("/api/Form/template/{id}")]
        public Task<HttpResponseMessage> GetFormTemplate(string id);

        /// <summary>
        /// This service retrieves the list of hand build projects
        /// </summary>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/handbuilds/projects")]
        public Task<IApiResponse<System.Collections.Generic.ICollection<HandBuildProjectModel>>> GetHandBuildProjects();

        /// <summary>
        /// Gets the list of all hand build units for any given project.
        /// </summary>
        /// <param name="projectId">ID of the Project to get the units</param>
        /// <returns>The list of all hand build units for the project.</returns>
        /// <response code="200">Returns the list of hand build units for the specified project.</response>
        /// <response code="400">The project ID is invalid.</response>
        /// <response code="404">The project was not found or is not a hand build project.</response>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/handbuilds/project/{projectId}/units")]
        public Task<IApiResponse<System.Collections.Generic.ICollection<UnitModel>>> GetHandBuildUnits(string projectId);

        /// <summary>
        /// Gets the information about the line status: Line speed, RTS state, etc.
        /// </summary>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/status/current")]
        public Task<IApiResponse<LineStatusModel>> GetCurrentLineStatus();

        /// <summary>
        /// This service retrieves the status of the outfeed line
        /// </summary>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/outfeed/status")]
        public Task<IApiResponse<OutfeedStatusModel>> GetOutfeedStatus();

        /// <summary>
        /// Performs a QA Sign Off on a Panel
        /// </summary>
        [global::Refit.Headers("Content-Type: application/json")]
        [global::Refit.Post("/api/outfeed/{panelId}/signoff")]
        public Task<IApiResponse> SignOffOutfeedUnit(string panelId, [global::Refit.Body] OutfeedSignoffRequest body);

        /// <summary>
        /// Gets the list of all historic outfeed production units.
        /// </summary>
        /// <param name="period">The period of time to retrieve historic production for</param>
        /// <returns>The list of all panels that have been produced in the specified time period.</returns>
        /// <response code="200">Returns the list of panels for the specified time period.</response>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/outfeed/historic")]
        public Task<IApiResponse<System.Collections.Generic.ICollection<UnitModel>>> GetOutfeedHistoricProduction([global::Refit.Query] OutfeedHistoryPeriod? period);

        /// <summary>
        /// Gets the bundle layout for the specified project and bundle pair
        /// </summary>
        /// <remarks>The bundle name refers to the beginning and end of the range, so it matches what the QA app sees</remarks>
        /// <param name="projectId">Project ID whose bundle you want</param>
        /// <param name="bundleName">Name of the bundle (example: 16-20)</param>
        [global::Refit.Headers("Accept: application/octet-stream")]
        [global::Refit.Get("/api/outfeed/bundle/attachment/layout")]
        public Task<HttpResponseMessage> GetBundleLayoutFile([global::Refit.Query] string projectId, [global::Refit.Query] string bundleName);

        /// <summary>
        /// Performs a QA Sign Off on a Panel
        /// </summary>
        [global::Refit.Headers("Content-Type: application/json")]
        [global::Refit.Post("/api/outfeed/bundle/signoff")]
        public Task<IApiResponse> PerformQASignOffOnBundle([global::Refit.Body] OutfeedBundleSignOffRequest body);

        /// <summary>
        /// Gets a file attached to the project
        /// </summary>
        /// <remarks>File names are auto-generated, so you should have retrieved it when getting the project info</remarks>
        /// <param name="projectId">ID of the project</param>
        /// <param name="fileName">Name of the attachment to find</param>
        /// <returns>The stream of the requested file</returns>
        /// <response code="200">Returns the requested file as an octet stream</response>
        [global::Refit.Headers("Accept: application/octet-stream")]
        [global::Refit.Get("/api/projects/{projectId}/attachment")]
        public Task<HttpResponseMessage> GetProjectFileAttachment(string projectId, [global::Refit.Query] string fileName);

        /// <summary>
        /// This service retrieves a list of units with the specified unit type for the given project. Chosen because mega frame deliveries are per jobsite, not just per project
        /// </summary>
        /// <param name="projectId">ID of the Project to get the units</param>
        /// <param name="unitType">Type of Unit requested (panel vs full wall)</param>
        /// <returns>The list of units with given type for the project.</returns>
        /// <response code="200">Returns the list of units with the specified unit type for the specified project.</response>
        /// <response code="400">The project ID is invalid.</response>
        /// <response code="404">The project was not found</response>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/projects/{projectId}/units/{unitType}")]
        public Task<IApiResponse<System.Collections.Generic.ICollection<UnitModel>>> GetProjectUnitsByType(string projectId, UnitType unitType);

        /// <summary>
        /// Gets the project information for the specified ID
        /// </summary>
        /// <param name="projectId">Project ID whose info you want</param>
        /// <returns>Information about the specified project</returns>
        /// <response code="200">Returns the requested project information</response>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/projects/info/{projectId}")]
        public Task<IApiResponse<ProjectModel>> GetProjectInfo(string projectId);

        /// <summary>
        /// This service retrieves the list of projects with the date span of production, building panels, end cap, stair panels, trim, etc.
        /// </summary>
        /// <param name="includeArchived">Whether to include archived projects in the list or not</param>
        /// <returns>The list of projects and their metrics.</returns>
        /// <response code="200">Returns the list of projects and metrics.</response>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/projects/list/withmetrics")]
        public Task<IApiResponse<System.Collections.Generic.ICollection<ProjectProgressModel>>> GetProjectListWithMetrics([global::Refit.Query] bool? includeArchived);

        /// <summary>
        /// This service retrieves the list of projects.
        /// </summary>
        /// <param name="includeArchived">Whether to include archived projects in the list or not</param>
        /// <returns>The list of projects.</returns>
        /// <response code="200">Returns the list of projects.</response>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/projects/list")]
        public Task<IApiResponse<System.Collections.Generic.ICollection<BasicProjectModel>>> GetProjectList([global::Refit.Query] bool? includeArchived);

        /// <summary>
        /// This service retrieves the list of projects with a certain unit Type.
        /// </summary>
        /// <remarks>
        /// Use results from GetProjectList first to get the unit type enum value
        /// </remarks>
        /// <param name="type">Numerical unit type retrieved from GetUnitTypes</param>
        /// <param name="filterUnbuilt">Whether to only return projects with unbuilt units of the given type or not</param>
        /// <returns>The list of projects with the specified type</returns>
        /// <response code="200">Returns the list of projects.</response>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/projects/list/{type}")]
        public Task<IApiResponse<System.Collections.Generic.ICollection<BasicProjectModel>>> GetProjectsWithType(UnitType type, [global::Refit.Query] bool? filterUnbuilt);

        /// <summary>
        /// Gets a file attached to the unit
        /// </summary>
        /// <remarks>File names are auto-generated, so you should have retrieved it when getting the panel</remarks>
        /// <param name="panelId">ID of the panel</param>
        /// <param name="fileName">Name of the attachment to find</param>
        /// <returns>The stream of the requested file</returns>
        /// <response code="200">Returns the requested file as an octet stream</response>
        [global::Refit.Headers("Accept: application/octet-stream")]
        [global::Refit.Get("/api/units/{panelId}/attachment/{fileName}")]
        public Task<HttpResponseMessage> GetUnitFileAttachment(string panelId, string fileName);

        /// <summary>
        /// Gets a unit photo uploaded previously
        /// </summary>
        /// <param name="panelId">ID of the unit</param>
        /// <param name="fileName">Name of the photo (same as what was returned by the upload)</param>
        /// <returns>The file stream</returns>
        /// <response code="200">Returns the requested photo</response>
        [global::Refit.Headers("Accept: application/octet-stream")]
        [global::Refit.Get("/api/units/{panelId}/photos/{fileName}")]
        public Task<HttpResponseMessage> GetUnitPhoto(string panelId, string fileName);

        /// <summary>
        /// Adds a new unit photo to the specified panel
        /// </summary>
        [global::Refit.Multipart("----MyGreatBoundary")]
        [global::Refit.Post("/api/units/{panelId}/photos/add")]
        public Task<IApiResponse> AddUnitPhoto(string panelId, [global::Refit.Query] PhotoType? type, [global::Refit.Query] string userId, [global::Refit.Query] DateTimeOffset? captureTime, [global::Refit.Query] string description, StreamPart file);

        /// <summary>
        /// Gets a preview of the particular type of unit as a PNG image.
        /// </summary>
        /// <remarks>
        /// The ID can either be the ParaMeter-generated ID, the SNID, or the Identifier
        /// </remarks>
        /// <param name="id">Unit identifier</param>
        /// <param name="type">Type of unit we're fetching (panel vs corner/late stair) - default: Panel</param>
        /// <returns>Unit preview image</returns>
        /// <response code="200">Returns the preview image</response>
        [global::Refit.Headers("Accept: application/octet-stream")]
        [global::Refit.Get("/api/units/{id}/preview")]
        public Task<HttpResponseMessage> GetUnitPreview(string id, [global::Refit.Query] PreviewType? type);

        /// <summary>
        /// Gets the information for a panel based on the its unique ID
        /// </summary>
        [global::Refit.Headers("Accept: text/plain, application/json, text/json")]
        [global::Refit.Get("/api/units/{unitId}")]
        public Task<IApiResponse<UnitModel>> GetUnitById(string unitId);

        /// <summary>
        /// Adds a new device text event to the specified unit
        /// </summary>
        [global::Refit.Headers("Content-Type: application/json")]
        [global::Refit.Post("/api/units/{unitId}/events/add")]
        public Task<IApiResponse> AddEventToUnit(string unitId, [global::Refit.Body] AddDeviceEventRequest body);

        /// <summary>
        /// Adds a new device time to the specified unit
        /// </summary>
        [global::Refit.Headers("Content-Type: application/json")]
        [global::Refit.Post("/api/units/{unitId}/time/add")]
        public Task<IApiResponse> AddTimeToUnit(string unitId, [global::Refit.Body] AddTimeRequest body);
    }
}
#pragma warning restore
