#nullable enable
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor.
#pragma warning restore CS0105 // Using directive appeared previously in this namespace

namespace Torvevel.ParaMeter.API.Client
{
    using Torvevel.ParaMeter.API.Models;
    using Torvevel.ParaMeter.API.Models.Assets;
    using Torvevel.ParaMeter.API.Models.Cashflow;
    using Torvevel.ParaMeter.API.Models.FactoryOverview;
    using Torvevel.ParaMeter.API.Models.Forms;
    using Torvevel.ParaMeter.API.Models.Jobs;
    using Torvevel.ParaMeter.API.Models.KPIs;
    using Torvevel.ParaMeter.API.Models.Material;
    using Torvevel.ParaMeter.API.Models.Notifications;
    using Torvevel.ParaMeter.API.Models.PackageTracking;
    using Torvevel.ParaMeter.API.Models.Queries;
    using Torvevel.ParaMeter.API.Models.Requests;
    using Torvevel.ParaMeter.API.Models.Responses;
    using Torvevel.ParaMeter.API.Models.Sales;
    using Torvevel.ParaMeter.API.Models.Scheduling;
    using Torvevel.ParaMeter.API.Models.Units;
    using Torvevel.ParaMeter.Common;
    using Torvevel.ParaMeter.Common.Enums;
    using Torvevel.ParaMeter.Common.Enums.Scheduling;
    using ScheduleItemType = Torvevel.ParaMeter.Common.Enums.Scheduling.ScheduleItemType;
    using Refit;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;

    [GeneratedCode("Refitter", "1.7.3.0")]
    [Headers("Authorization: Bearer")]
    public interface IParaMeterClient
    {
        /// <summary>
        /// Retrieves a specific unit by its unique identifier
        /// </summary>
        /// <param name="id">The unique identifier of the unit</param>
        [Headers("Accept: application/json")]
        [Get("/units/{id}")]
        Task<IApiResponse<UnitModel>> GetWorkUnit(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: image/png")]
        [Get("/units/{id}/preview")]
        Task<HttpResponseMessage> GetUnitPreview(
            string id,
            [Query] PreviewType type,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/octet-stream")]
        [Get("/units/{id}/photos/{fileName}")]
        Task<HttpResponseMessage> GetUnitPhoto(
            string id,
            string fileName,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Multipart]
        [Post("/units/{id}/photos")]
        Task<IApiResponse> ImportUnitPhoto(
            string id,
            StreamPart? file = null,
            PhotoType? type = default,
            string? userId = null,
            DateTimeOffset? captureTime = default,
            string? description = null,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Get("/units/{id}/photos/bufferphoto")]
        Task<IApiResponse> GetUnitBufferPhoto(
            string id,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json", "Content-Type: application/json")]
        [Post("/units/{unitId}/events/add")]
        Task<IApiResponse<UnitModel>> CreateUnitEvent(
            string unitId,
            [Body] [AliasAs("BaseEventModel")]
            BaseEventModel baseEventModel,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json", "Content-Type: application/json")]
        [Post("/units")]
        Task<IApiResponse<UnitModel>> CreateUnitManually(
            [Body] [AliasAs("CreateUnitManuallyRequest")]
            CreateUnitManuallyRequest createUnitManuallyRequest,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/octet-stream")]
        [Get("/units/{id}/attachments/{name}")]
        Task<HttpResponseMessage> GetWorkUnitAttachment(
            string id,
            string name,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Multipart]
        [Headers("Accept: application/json")]
        [Post("/units/{id}/attachments/import")]
        Task<IApiResponse<ImportDataResponse>> ImportUnitFileAttachment(
            string id,
            StreamPart? file = null,
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Returns a full fidelity collection of active warnings for a given building
        /// </summary>
        /// <param name="id">The ID of the building</param>
        /// <returns>A task that represents the asynchronous operation. The task result contains a collection of building warnings.</returns>
        [Headers("Accept: application/json")]
        [Get("/warnings/buildings/{id}")]
        Task<IApiResponse<ICollection<WarningModel>>> GetBuildingWarnings(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/users/{id}")]
        Task<IApiResponse<UserModel>> GetUserById(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/octet-stream")]
        [Get("/users/{id}/photo")]
        Task<HttpResponseMessage> GetUserPhoto(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/user/profile")]
        Task<IApiResponse<UserModel>> GetMyProfile(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/octet-stream")]
        [Get("/user/profile/photo")]
        Task<HttpResponseMessage> GetMyProfilePhoto(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/users/me/notifications/subscriptions")]
        Task<IApiResponse<ICollection<NotificationSubscriptionModel>>> GetMyNotificationSubscriptions(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json", "Content-Type: application/json")]
        [Post("/users/me/notifications/subscriptions/mobile")]
        Task<IApiResponse<NotificationSubscriptionModel>> CreateMobileNotificationSubscription(
            [Body] [AliasAs("CreateMobileNotificationSubscriptionRequest")]
            CreateMobileNotificationSubscriptionRequest createMobileNotificationSubscriptionRequest,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json", "Content-Type: application/json")]
        [Post("/users/me/notifications/subscriptions/browser")]
        Task<IApiResponse<NotificationSubscriptionModel>> CreateBrowserNotificationSubscription(
            [Body] [AliasAs("CreateBrowserNotificationSubscriptionRequest")]
            CreateBrowserNotificationSubscriptionRequest createBrowserNotificationSubscriptionRequest,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/users/me/notifications")]
        Task<IApiResponse<ICollection<NotificationModel>>> ListRecentNotifications(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/users/me/dashboard/layout")]
        Task<IApiResponse<DashboardComponentLayoutModel>> GetMyDashboardLayout(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/users/full")]
        Task<IApiResponse<ICollection<UserModel>>> ListUsersFull(
            [Query] bool onlyEmployed,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/users")]
        Task<IApiResponse<ICollection<SimpleUserModel>>> ListUsers(
            [Query] bool? employed = default,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Content-Type: application/json")]
        [Put("/packages/{id}")]
        Task<IApiResponse> UpdatePackage(
            string id,
            [Body] [AliasAs("UpdatePackageRequest")]
            UpdatePackageRequest updatePackageRequest,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/packages/{id}")]
        Task<IApiResponse<PackageTrackingInfoModel>> GetTrackedPackage(
            string id,
            [Query] bool? forceRefresh = default,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/packages/simple")]
        Task<IApiResponse<ICollection<SimplePackageTrackingInfoModel>>> ListPackagesSimple(
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/packages")]
        Task<IApiResponse<ICollection<PackageTrackingInfoModel>>> ListShipments(
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Content-Type: application/json")]
        [Post("/packages/track")]
        Task<IApiResponse> TrackPackage(
            [Body] [AliasAs("TrackPackageRequest")]
            TrackPackageRequest trackPackageRequest,
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Fetches a list of available carriers.
        /// </summary>
        /// <param name="cancellationToken">A token that can be used to cancel the operation.</param>
        /// <returns>A list of available carriers.</returns>
        [Headers("Accept: application/json")]
        [Get("/packages/carriers")]
        Task<IApiResponse<ICollection<CarrierModel>>> GetPackageCarriers(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Put("/schedule/{item.Id}")]
        Task<IApiResponse> EditScheduleItem(
            [Body] BaseScheduleItemModel item, 
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json", "Content-Type: application/json")]
        [Post("/schedule/search")]
        Task<IApiResponse<ICollection<BaseScheduleItemModel>>> Search(
            [Body] [AliasAs("ScheduleSearchQuery")]
            ScheduleSearchQuery scheduleSearchQuery,
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Lists all scheduled events for the given period.
        /// </summary>
        /// <param name="start">The start date of the period.</param>
        /// <param name="end">The end date of the period.</param>
        /// <param name="includeCancelled">Indicates whether to include cancelled events.</param>
        /// <param name="filter">The filter Query parameter for retrieving scheduled events.</param>
        /// <returns>A collection of <see cref="BaseScheduleItemModel"/> objects representing the scheduled events for the period.</returns>
        [Headers("Accept: application/json")]
        [Get("/schedule/{start}/{end}")]
        Task<IApiResponse<ICollection<BaseScheduleItemModel>>> ListScheduledItemsForPeriod(
            DateOnly start,
            DateOnly end,
            [Query] bool includeCancelled,
            [Query] ScheduleItemType? filter = default,
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Lists all upcoming scheduled events.
        /// </summary>
        /// <param name="includeCancelled">Indicates whether to include cancelled events.</param>
        /// <param name="filter">The filter Query parameter for retrieving scheduled events.</param>
        /// <returns>A collection of <see cref="BaseScheduleItemModel"/> objects representing the scheduled events for the period.</returns>
        [Headers("Accept: application/json")]
        [Get("/schedule")]
        Task<IApiResponse<ICollection<BaseScheduleItemModel>>> ListScheduledItems(
            [Query] bool includeCancelled,
            [Query] ScheduleItemType? filter = default,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Content-Type: application/json")]
        [Post("/schedule")]
        Task<IApiResponse> CreateScheduleItem(
            [Body] [AliasAs("CreateScheduleItemRequest")]
            CreateScheduleItemRequest createScheduleItemRequest,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Delete("/schedule/{id}")]
        Task<IApiResponse> CancelScheduleItem(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Lists all unresolved <see cref="SalesLeadModel"/>s known to PARAMETER.
        /// </summary>
        /// <param name="cancellationToken">Used to cancel the operation. Maintains best practice.</param>
        /// <returns>Provides a collection of <see cref="SalesLeadModel"/> objects representing the unresolved sales leads known to PARAMETER.</returns>
        [Headers("Accept: application/json")]
        [Get("/sales/leads")]
        Task<IApiResponse<ICollection<SalesLeadModel>>> ListSalesLeads(
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Creates a new <see cref="SalesLeadModel"/> in PARAMETER.
        /// </summary>
        /// <param name="createSalesLeadRequest">Should contain the required information to create the new <see cref="SalesLeadModel"/>.</param>
        /// <param name="cancellationToken">Used to cancel the operation. Maintains best practice.</param>
        /// <returns>Provides a response acknowledging the creation of the identified sales lead.</returns>
        [Headers("Content-Type: application/json")]
        [Post("/sales/leads")]
        Task<IApiResponse> CreateSalesLead(
            [Body] [AliasAs("CreateSalesLeadRequest")]
            CreateSalesLeadRequest createSalesLeadRequest,
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Returns a Completion Report (aka On Deck) for a particular production category.
        /// </summary>
        /// <param name="reportType">Indicates the category of production type.</param>
        /// <param name="period">Indicates the time period of the report.</param>
        /// <param name="targetDate">Indicates the date of the report.</param>
        /// <param name="cancellationToken">Used to cancel the operation. Maintains best practice.</param>
        /// <returns>A <see cref="ProductionReportModel"/> containing the Completion Report.</returns>
        [Headers("Accept: application/json")]
        [Get("/reports/production")]
        Task<IApiResponse<ProductionReportModel>> GetProductionReport(
            [Query] ProductionCategory reportType, 
            [Query] Period period,
            [Query] DateOnly targetDate,
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Starts the creation of a Production Report as an Excel workbook
        /// </summary>
        /// <param name="reportType">The type of Production Report to generate</param>
        /// <param name="period">The <see cref="Period"/> this report is to cover, from the <paramref name="targetDate"/> to prior</param>
        /// <param name="targetDate">The effective date of the tallies specified by <paramref name="period"/>.</param>
        /// <param name="cancellationToken">For canceling the main asynchronous task.</param>
        /// <returns>A job handle for tracking the progress of the job.</returns>
        [Headers("Accept: application/json")]
        [Get("/reports/production/export")]
        Task<IApiResponse<ContinuationResponse>> StartExportProductionReport(
            [Query] ProductionCategory reportType, 
            [Query] Period period,
            [Query] DateOnly targetDate,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/reports/reports/outfeed-history")]
        Task<IApiResponse<ICollection<UnitModel>>> GetOutfeedHistory(
            [Query] OutfeedHistoryPeriod period, 
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Returns a Completion Report (aka On Deck) for a particular production category.
        /// </summary>
        /// <param name="reportType">Indicates the category of production type.</param>
        /// <param name="period">Indicates the time period of the report.</param>
        /// <param name="targetDate">Indicates the date of the report.</param>
        /// <param name="cancellationToken">Used to cancel the operation. Maintains best practice.</param>
        /// <returns>A <see cref="ProductionReportModel"/> containing the Completion Report.</returns>
        [Headers("Accept: application/json")]
        [Get("/reports/completion")]
        Task<IApiResponse<ProductionReportModel>> GetCompletionReport(
            [Query] ProductionCategory reportType, 
            [Query] Period period,
            [Query] DateOnly targetDate,
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Returns a Task Based Completion Report (aka On Deck) for ClosedWall.
        /// </summary>
        /// <param name="period">Indicates the time period of the report.</param>
        /// <param name="targetDate">Indicates the date of the report.</param>
        /// <param name="cancellationToken">Used to cancel the operation. Maintains best practice.</param>
        /// <returns>A <see cref="ProductionReportModel"/> containing the Completion Report.</returns>
        [Headers("Accept: application/json")]
        [Get("/reports/closedwall/taskbased")]
        Task<IApiResponse<ProductionReportModel>> GetClosedWallTaskBasedProductionReport(
            [Query] Period period,
            [Query] DateOnly targetDate,
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Updates a project (Development) with supplied update criteria.
        /// </summary>
        /// <param name="id">The identifier for the project to update.</param>
        /// <param name="updateDevelopmentRequest">Specifics the updates to be made to the project. Only defined (not null) proeprties of this model will be updated.</param>
        /// <param name="cancellationToken">Used to cancel the operation. Maintains best practice.</param>
        /// <returns>An API response containing updated project information</returns>
        [Headers("Accept: application/json", "Content-Type: application/json")]
        [Put("/projects/{id}/update")]
        Task<IApiResponse<DevelopmentModel>> UpdateProject(
            string id,
            [Body] [AliasAs("UpdateDevelopmentRequest")]
            UpdateDevelopmentRequest updateDevelopmentRequest,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/projects/{id}")]
        Task<IApiResponse<DevelopmentModel>> GetProject(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/projects")]
        Task<IApiResponse<ICollection<DevelopmentModel>>> ListProjects(
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Creates a new project (development) within PARAMETER from the given <see cref="CreateDevelopmentRequest"/>.
        /// </summary>
        /// <param name="createDevelopmentRequest">Contains the details for the resultant <see cref="DevelopmentModel"/>.</param>
        /// <param name="cancellationToken">Used to cancel the operation. Maintains best practice.</param>
        /// <returns>A summary of the newly created <see cref="DevelopmentModel"/>.</returns>
        [Headers("Accept: application/json", "Content-Type: application/json")]
        [Post("/projects/create")]
        Task<IApiResponse<DevelopmentModel>> CreateProject(
            [Body] [AliasAs("CreateDevelopmentRequest")]
            CreateDevelopmentRequest createDevelopmentRequest,
            System.Threading.CancellationToken cancellationToken = default);

        [Multipart]
        [Post("/projects/{id}/cover-photo")]
        Task<IApiResponse> UpdateProjectCoverPhoto(
            string id,
            StreamPart? file = null,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: image/png")]
        [Get("/projects/{id}/cover-photo")]
        Task<HttpResponseMessage> GetProjectCoverPhoto(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json", "Content-Type: application/json")]
        [Put("/material/weekly-counts/sync")]
        Task<IApiResponse<WeeklyCountModel>> SyncWeeklyCounts(
            [Body] [AliasAs("WeeklyCountModel")]
            WeeklyCountModel weeklyCountModel,
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Returns a list of countable items, so that these can be displayed for counting.
        /// </summary>
        /// <returns>The list of countable items</returns>
        [Headers("Accept: application/json")]
        [Get("/material/weekly-counts/list-countable")]
        Task<IApiResponse<ICollection<WeeklyCountItemModel>>> ListWeeklyCountableItems(
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Returns a list of historic weekly counts.
        /// </summary>
        /// <returns>The list of weekly counts</returns>
        [Headers("Accept: application/json")]
        [Get("/material/weekly-counts/list")]
        Task<IApiResponse<ICollection<WeeklyCountModel>>> ListWeeklyCounts(
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Returns the weekly count for the week the target date falls in.
        /// </summary>
        /// <param name="date">The date to get the weekly count for.</param>
        /// <param name="cancellationToken">Allows the request to be canceled</param>
        /// <returns>The OK response with the weekly count, or a NotFound response if no count was found.</returns>
        [Headers("Accept: application/json")]
        [Get("/material/weekly-counts/get/{date}")]
        Task<IApiResponse<WeeklyCountModel>> GetWeeklyCountForDate(
            DateOnly date,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/material/returns")]
        Task<IApiResponse<ICollection<MaterialStockReturnEntryModel>>> ListMaterialReturns(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json", "Content-Type: application/json")]
        [Post("/material/returns")]
        Task<IApiResponse<MaterialStockReturnEntryModel>> CreateMaterialReturn(
            [Body] [AliasAs("MaterialStockReturnEntryModel")]
            MaterialStockReturnEntryModel materialStockReturnEntryModel,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/material/returns/{id}")]
        Task<IApiResponse<MaterialStockReturnEntryModel>> GetMaterialReturns(
            string id,
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a list of valid material request stations.
        /// </summary>
        /// <param name="cancellationToken">Allows the request to be canceled</param>
        /// <returns>The list of valid material request stations</returns>
        [Headers("Accept: application/json")]
        [Get("/material/requests/valid-stations")]
        Task<IApiResponse<ICollection<Station>>> GetValidMaterialRequestStations(
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Returns a list of open material requests, ordered by CreationDate descending.
        /// </summary>
        /// <param name="station">The station to filter by</param>
        /// <param name="cancellationToken">Allows the request to be canceled</param>
        /// <returns>The list of open material requests</returns>
        [Headers("Accept: application/json")]
        [Get("/material/requests/open-for-station")]
        Task<IApiResponse<ICollection<MaterialRequestEntryModel>>> ListOpenMaterialRequestsForStation(
            [Query] Station station,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/material/requests")]
        Task<IApiResponse<ICollection<MaterialRequestEntryModel>>> ListMaterialRequests(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/material/requests/{id}")]
        Task<IApiResponse<MaterialRequestEntryModel>> GetMaterialRequest(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Content-Type: application/json")]
        [Post("/material/requests/create-multiple")]
        Task<IApiResponse> CreateMultipleMaterialRequests(
            [Body] [AliasAs("CreateMultipleMaterialRequestsRequest")]
            CreateMultipleMaterialRequestsRequest createMultipleMaterialRequestsRequest,
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Creates a new material request.
        /// </summary>
        /// <param name="createMaterialRequestRequest">The request to create the material request.</param>
        /// <param name="cancellationToken">Allows the request to be canceled.</param>
        /// <returns>The created material request.</returns>
        [Headers("Accept: application/json", "Content-Type: application/json")]
        [Post("/material/requests/create")]
        Task<IApiResponse<MaterialRequestEntryModel>> CreateMaterialRequest(
            [Body] [AliasAs("CreateMaterialRequestRequest")]
            CreateMaterialRequestRequest createMaterialRequestRequest,
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Cancels a material request. If the material request was filled, the delivery is recorded as a failed delivery, and the material request is set to not picked up.
        /// </summary>
        [Post("/material/requests/cancel/{id}")]
        Task<IApiResponse> CancelMaterialRequest(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Content-Type: application/json")]
        [Post("/material/requests/{materialRequestId}/events/add")]
        Task<IApiResponse> AddMaterialRequestEvent(
            string materialRequestId,
            [Body] [AliasAs("AddMaterialRequestEventRequest")]
            AddMaterialRequestEventRequest addMaterialRequestEventRequest,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/material/movements")]
        Task<IApiResponse<ICollection<IStockMovementModel>>> ListMaterialMovements(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/material/list")]
        Task<IApiResponse<ICollection<MaterialModel>>> ListMaterials(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Content-Type: application/json")]
        [Put("/material/requests/filter")]
        Task<IApiResponse> UpdateMaterialPartFilter(
            [Body] [AliasAs("UpdateMaterialRequestPartFilterRequest")]
            UpdateMaterialRequestPartFilterRequest updateMaterialRequestPartFilterRequest,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/material/requests/filter")]
        Task<IApiResponse<ICollection<string>>> GetMaterialRequestPartFilter(
            [Query] string platform,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/material/requests/filters")]
        Task<IApiResponse<IDictionary<string, ICollection<string>>>> GetMaterialRequestPartFilters(
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/kpis/time-per-mode")]
        Task<IApiResponse<TimePerModeModel>> GetTimePerMode(
            [Query] DateOnly? targetDate = default,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/kpis/rbc-failed")]
        Task<IApiResponse<RobotCellFailedModel>> GetRbcFailed(
            [Query] Period period,
            [Query] DateOnly targetDate,
            [Query] int periods,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/kpis/qc-issues")]
        Task<IApiResponse<QcIssueKpiResult>> GetQcIssues(
            [Query] Period period,
            [Query] DateOnly targetDate,
            [Query] int periods,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/kpis/labour/{id}/total")]
        Task<IApiResponse<LabourKpiModel>> GetTotalLabourCosts(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/kpis/labour/by-period")]
        Task<IApiResponse<ICollection<LabourByPayPeriodModel>>> GetLabourCostsByPayPeriod(
            [Query] DateOnly targetDate,
            [Query] int periods,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/kpis/labour/{id}/breakdown")]
        Task<IApiResponse<LabourBreakdownKpiModel>> GetLabourCostBreakdown(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/kpis/cost/by-category/{category}/{id}/list")]
        Task<IApiResponse<ICollection<ProjectCostByCategoryListItem>>> GetCostByCategoryList(
            ProjectCostType category,
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/kpis/cost/by-category/{id}")]
        Task<IApiResponse<IDictionary<ProjectCostType, decimal>>> GetCostSumByCategory(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/kpis/completion/by-category")]
        Task<IApiResponse<SimpleProductionMetric>> GetCompletionTotalByCategory(
            [Query] ProductionCategory category,
            [Query] Period period,
            [Query] DateOnly? targetDate = default,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/kpis/completion/by-category/all")]
        Task<IApiResponse<SimpleProductionMetricByProductionCategoryResult>> GetCompletionTotalByProductionCategoryAll(
            [Query] Period period,
            [Query] DateOnly? targetDate = default,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/kpis/completion/metrics/by-category")]
        Task<IApiResponse<ICollection<SimpleProductionMetric>>> GetCompletionMetricsByCategory(
            [Query] ProductionCategory category,
            [Query] int periods,
            [Query] Period period,
            [Query] DateOnly? targetDate = default,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/kpis/completion/metrics/by-category/all")]
        Task<IApiResponse<SimpleProductionMetricsByProductionCategoryListResult>> GetCompletionMetricsByProductionCategoryAll(
            [Query] int periods,
            [Query] Period period,
            [Query] DateOnly? targetDate = default,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/kpis/average-time-in-station")]
        Task<IApiResponse<ValueResult<TimeSpan>>> GetAverageTimeInStation(
            [Query] Station type,
            [Query] DateOnly? targetDate = default,
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the status of a job by its ID.
        /// </summary>
        /// <param name="jobId">The ID of the job to check.</param>
        /// <param name="cancellationToken">A token to cancel the operation.</param>
        /// <returns>The result of the job status.</returns>
        [Headers("Accept: application/json")]
        [Get("/jobs/{jobId}")]
        Task<IApiResponse<JobStatusResult>> GetJobStatus(
            string jobId,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/octet-stream")]
        [Get("/jobs/{id}/result-file")]
        Task<HttpResponseMessage> GetJobResultFile(
            string id,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/pdf")]
        [Get("/forms/templates/{id}")]
        Task<HttpResponseMessage> GetPdfFormTemplate(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Lists all <see cref="FillableFormTemplateModel"/> known to PARAMETER.
        /// </summary>
        /// <param name="category">An optional argument to filter the categories by a chosen category name</param>
        /// <param name="cancellationToken">Used to cancel the operation. Maintains best practice.</param>
        /// <returns>A collection of <see cref="FillableFormTemplateModel"/>s representing the PDF form templates known to PARAMETER.</returns>
        [Headers("Accept: application/json")]
        [Get("/forms/templates")]
        Task<IApiResponse<ICollection<FillableFormTemplateModel>>> ListPdfFormTemplates(
            [Query] string category,
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Imports a PDF form template to be used at any time in the future via <see cref="CreateFormSubmission"/>.
        /// </summary>
        /// <param name="name">The name of the uploaded form.</param>
        /// <param name="category">The category in which the form belongs e.g. Quality Assurance or Personnel.</param>
        /// <param name="description">A description of the form</param>
        /// <param name="file">The PDF file associated with the form.</param>
        /// <param name="cancellationToken">Used to cancel the operation. Maintains best practice.</param>
        [Multipart]
        [Post("/forms/templates/pdf/create")]
        Task<IApiResponse> CreatePdfFormTemplate(
            string? name = null,
            string? category = null,
            string? description = null,
            StreamPart? file = null,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/pdf")]
        [Get("/forms/submissions/{id}")]
        Task<HttpResponseMessage> GetFormSubmission(
            string id,
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Lists all available form submissions
        /// </summary>
        /// <param name="category">A search parameter used as an optional filter for the results.</param>
        /// <param name="cancellationToken">Used to cancel the operation. Maintains best practice.</param>
        /// <returns>A collection of <see cref="FormSubmissionModel"/>s known to PARAMETER.</returns>
        [Headers("Accept: application/json")]
        [Get("/forms/submissions")]
        Task<IApiResponse<ICollection<FormSubmissionModel>>> ListFormSubmissions(
            [Query] string? category = null,
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Creates a new form submission based on a form template.
        /// </summary>
        /// <param name="templateId">Optional identifier of the form template used.</param>
        /// <param name="submissionName">The name of the submission.</param>
        /// <param name="creationDate">The official date the submission was created.</param>
        /// <param name="submissionSource">Optional metadata pertaining to the form's submission source.</param>
        /// <param name="submissionFile">The submitted PDF file.</param>
        /// <param name="cancellationToken">Used to cancel the operation. Maintains best practice.</param>
        [Multipart]
        [Post("/forms/submissions/create")]
        Task<IApiResponse> CreateFormSubmission(
            string? templateId = null,
            string? submissionName = null,
            DateTimeOffset? creationDate = null,
            string? submissionSource = null,
            StreamPart? submissionFile = null,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/factory/status/outfeed")]
        Task<IApiResponse<OutfeedStatusModel>> GetOutfeedStatus(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/factory/factory/status/line")]
        Task<IApiResponse<LineStatusModel>> GetFactoryLineStatus(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/factory/stations/outfeed/historic")]
        Task<IApiResponse<ICollection<UnitModel>>> GetOutfeedHistoricProduction(
            [Query] OutfeedHistoryPeriod period, 
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Content-Type: application/json")]
        [Put("/factory/stations/assignments")]
        Task<IApiResponse> UpdateStationAssignment(
            [Body] [AliasAs("UpdateStationAssignmentRequest")]
            UpdateStationAssignmentRequest updateStationAssignmentRequest,
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Retrieves a list of stations with their assigned units.
        /// </summary>
        /// <param name="stations">A set of stations representing the stations whose assignments are to be retrieved.</param>
        /// <param name="cancellationToken">A token to cancel the operation.</param>
        /// <returns>Returns a collection of station assignments, including the assigned units.</returns>
        [Headers("Accept: application/json")]
        [Get("/factory/stations/assignments")]
        Task<IApiResponse<IDictionary<Station, ICollection<UnitModel>>>> ListStationAssignments(
            [Query(CollectionFormat.Multi)] IEnumerable<Station> stations,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json, application/problem+json")]
        [Get("/factory/stations/{station}/assignments/history")]
        Task<IApiResponse<ICollection<UnitModel>>> GetStationAssignmentHistory(
            Station station,
            [Query] int limit,
            [Query] DateTimeOffset? fromTimestamp = default,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/factory/overview/{layoutName}")]
        Task<IApiResponse<FactoryOverviewLayoutModel>> GetFactoryOverview(
            string layoutName,
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Gets the status of the TV device assigned to the device position with MAC address {macAddress}
        /// </summary>
        /// <param name="cancellationToken">Allows the user to stop the request</param>
        [Headers("Accept: application/json")]
        [Get("/display/status")]
        Task<IApiResponse<TVInfoModel>> GetDisplayStatus(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/display/slides")]
        Task<IApiResponse<ICollection<TvSlideModel>>> ListSlides(
            System.Threading.CancellationToken cancellationToken = default);

        [Multipart]
        [Post("/display/slides")]
        Task<IApiResponse> CreateSlide(
            string? name = null,
            TvSlideType? type = null,
            bool? archived = null,
            StreamPart? file = null,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/octet-stream, image/png, image/jpg")]
        [Get("/display/slides/{id}/attachment")]
        Task <HttpResponseMessage> GetSlideAttachment(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Delete("/display/slides/{id}")]
        Task<IApiResponse> ArchiveSlide(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/problem+json", "Content-Type: application/json")]
        [Put("/devices/{id}/reassign")]
        Task<IApiResponse> ReassignDevice(
            string id,
            [Body]
            [AliasAs("ReassignDeviceRequest")]
            ReassignDeviceRequest reassignDeviceRequest,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/devices")]
        Task<IApiResponse<DeviceModel>> GetDevice(
            [Query] string? macAddress = null,
            [Query] string? id = null,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/devices/list")]
        Task<IApiResponse<ICollection<DeviceModel>>> ListDevices(
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/problem+json", "Content-Type: application/json")]
        [Post("/devices/create")]
        Task<IApiResponse> CreateDevice(
            [Body]
            [AliasAs("CreateDeviceRequest")]
            CreateDeviceRequest createDeviceRequest,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/costs/{id}")]
        Task<IApiResponse<ICollection<ProjectCostEntryModel>>> ListCostItems(
            string id,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json", "Content-Type: application/json")]
        [Put("/buildings/{id}/update")]
        Task<IApiResponse<BasicBuildingModel>> UpdateBuilding(
            string id,
            [Body] [AliasAs("UpdateBuildingRequest")]
            UpdateBuildingRequest updateBuildingRequest,
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Returns a collection of <see cref="BuildingProgressModel"/>s known to PARAMETER.
        /// </summary>
        [Headers("Accept: application/json")]
        [Get("/buildings/metrics/progress")]
        Task<IApiResponse<ICollection<BuildingProgressModel>>> GetBuildingListWithMetrics(
            [Query] bool includeArchived,
            System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Retrieves the metrics for a building by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the building.</param>
        /// <param name="cancellationToken">A token to cancel the operation.</param>
        /// <returns>The metrics for the building as a <see cref="BuildingProgressModel"/>.</returns>
        [Headers("Accept: application/json")]
        [Get("/buildings/metrics/{id}")]
        Task<IApiResponse<BuildingProgressModel>> GetBuildingMetrics(
            string id,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/buildings/list")]
        Task<IApiResponse<ICollection<BasicBuildingModel>>> ListBuildings(
            [Query] BuildingSearchTypeFilter? type = default,
            [Query] bool? includeProduced = default,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/buildings/{id}")]
        Task<IApiResponse<BuildingModel>> GetBuilding(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Get("/buildings/{id}/export/photos")]
        Task<IApiResponse> ExportBuildingPhotos(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// For Building [id], produce a summarized or otherwise easier to process version of all building information.
        /// </summary>
        /// <param name="id">The building to generate CDT information for</param>
        /// <param name="cancellationToken">Allows the request to be canceled</param>
        /// <returns>The OK reponse containing the CDT project file if found, otherwise another status response.</returns>
        [Get("/buildings/{id}/export/cdtproj")]
        Task<IApiResponse> ExportCdtProject(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json, application/problem+json", "Content-Type: application/json")]
        [Post("/buildings/create")]
        Task<IApiResponse<BuildingModel>> CreateBuilding(
            [Body] [AliasAs("CreateBuildingRequest")]
            CreateBuildingRequest createBuildingRequest,
            System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Updates the cover photo of a building.
        /// </summary>
        /// <param name="id">The unique identifier of the building to update.</param>
        /// <param name="file">The new cover photo file.</param>
        /// <param name="cancellationToken">A token to cancel the operation.</param>
        /// <returns>An IApiResponse representing the result of the operation.</returns>
        [Multipart]
        [Post("/buildings/{id}/cover-photo")]
        Task<IApiResponse> UpdateBuildingCoverPhoto(
            string id,
            StreamPart? file = null,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: image/png")]
        [Get("/buildings/{id}/cover-photo")]
        Task<HttpResponseMessage> GetBuildingCoverPhoto(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Content-Type: application/json")]
        [Post("/buildings/{buildingId}/bundles/{bundleName}/signoff")]
        Task<IApiResponse> SignOffBuildingBundle(
            string buildingId,
            string bundleName,
            [Body] [AliasAs("OutfeedBundleSignOffRequest")]
            OutfeedBundleSignOffRequest outfeedBundleSignOffRequest,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/pdf")]
        [Post("/buildings/{buildingId}/bundles/{bundleName}/layout")]
        Task<HttpResponseMessage> GetBuildingBundleLayout(
            string buildingId,
            string bundleName,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/octet-stream")]
        [Get("/buildings/{id}/attachments/{fileName}")]
        Task<HttpResponseMessage> GetBuildingAttachment(
            string id,
            string fileName,
            System.Threading.CancellationToken cancellationToken = default);

        [Multipart]
        [Headers("Accept: application/json")]
        [Post("/buildings/{buildingId}/attachments/import")]
        Task<IApiResponse<ImportDataResponse>> ImportBuildingAttachment(
            string buildingId,
            [Query] DesignFileType type,
            string? fileName = null,
            bool? bulk = null,
            StreamPart? file = null,
            System.Threading.CancellationToken cancellationToken = default);

        [Get("/auth/test")]
        Task<IApiResponse> TestAuthenticated(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Get("/auth/for-category/{category}")]
        Task<IApiResponse> IsAuthorizedForCategory(
            string category,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json", "Content-Type: application/json")]
        [Patch("/assets/update")]
        Task<IApiResponse<AssetModel>> UpdateAsset(
            [Body] [AliasAs("UpdateAssetRequest")]
            UpdateAssetRequest updateAssetRequest,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/assets/tech/categories")]
        Task<IApiResponse<ICollection<string>>> ListTechAssetCategories(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/assets/tech")]
        Task<IApiResponse<ICollection<TechAssetModel>>> ListTechAssets(
            [Query] string? type = null,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json", "Content-Type: application/json")]
        [Post("/assets/tech/create")]
        Task<IApiResponse<TechAssetModel>> CreateTechAsset(
            [Body] [AliasAs("TechAssetModel")]
            TechAssetModel techAssetModel,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/assets/{id}")]
        Task<IApiResponse<AssetModel>> GetAsset(
            string id,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Multipart]
        [Post("/assets/{id}/photo")]
        Task<IApiResponse> UpdateAssetPhoto(
            string id,
            StreamPart? file = null,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: image/png")]
        [Get("/assets/{id}/photo")]
        Task<HttpResponseMessage> GetAssetPhoto(
            string id,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/assets/locations")]
        Task<IApiResponse<ICollection<LocationEntryModel>>> TorvevelParaMeterServicesAPIFeaturesAssetsLocationsEndpoint(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/assets/list")]
        Task<IApiResponse<ICollection<AssetModel>>> ListAssets(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/assets/fleet")]
        Task<IApiResponse<ICollection<FleetAssetModel>>> ListFleet(
            [Query] bool? refresh = default,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json", "Content-Type: application/json")]
        [Post("/assets/fleet/create")]
        Task<IApiResponse<FleetAssetModel>> CreateFleetAsset(
            [Body] [AliasAs("CreateFleetAssetRequest")]
            CreateFleetAssetRequest createFleetAssetRequest,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Content-Type: application/json")]
        [Post("/assets/{assetId}/events/add")]
        Task<IApiResponse> AddAssetEvent(
            string assetId,
            [Body]
            [AliasAs("CreateAssetEventRequest")]
            CreateAssetEventRequest createAssetEventRequest,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/octet-stream")]
        [Get("/assets/{assetId}/events/{eventId}/attachments/{fileName}")]
        Task<HttpResponseMessage> GetEventAttachment(
            string assetId,
            string eventId,
            string fileName, 
            System.Threading.CancellationToken cancellationToken = default);
        
        [Multipart]
        [Post("/assets/{assetId}/events/{eventId}/attachments/add")]
        Task<IApiResponse> ImportEventAttachment(
            string assetId,
            string eventId, 
            string? description = null, 
            string? fileExtension = null, 
            StreamPart? file = null,
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Accept: application/json")]
        [Get("/admin/warnings")]
        Task<IApiResponse<ICollection<WarningModel>>> ListAdminWarnings(
            System.Threading.CancellationToken cancellationToken = default);
        
        [Multipart]
        [Headers("Accept: application/json")]
        [Post("/admin/admin/timecards/import")]
        Task<IApiResponse<ImportDataResponse>> ImportTimecard(
            StreamPart? file = null, 
            System.Threading.CancellationToken cancellationToken = default);

        [Headers("Content-Type: application/json")]
        [Patch("/admin/notifications/mappings/{classif}")]
        Task<IApiResponse> UpdateNotificationMapping(
            string classif,
            [Body] [AliasAs("UpdateNotificationMappingRequest")]
            UpdateNotificationMappingRequest updateNotificationMappingRequest,
            System.Threading.CancellationToken cancellationToken = default);
        
        [Headers("Accept: application/json")]
        [Get("/admin/notifications/mappings")]
        Task<IApiResponse<NotificationMappingsModel>> GetNotificationMappings(
            System.Threading.CancellationToken cancellationToken = default);
    }
}
