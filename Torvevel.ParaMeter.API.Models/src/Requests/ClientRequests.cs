namespace Torvevel.ParaMeter.API.Models.Requests;

// Request bodies that the API clients send as they are; no code in the desktop programs sets their members.
public class OutfeedSignoffRequest { }
/// <summary>
/// All of these declare no members, so serializing one writes an empty JSON object.
/// </summary>
public class AddMaterialRequestEventRequest { }
public class CreateAssetEventRequest { }
public class CreateBrowserNotificationSubscriptionRequest { }
public class CreateBuildingRequest { }
public class CreateDevelopmentRequest { }
public class CreateDeviceRequest { }
/// <summary>
/// The whole body of CreateEmptyTracking, whose result comes back as a string.
/// </summary>
public class CreateEmptyTrackingRequest { }
public class CreateFleetAssetRequest { }
public class CreateMobileNotificationSubscriptionRequest { }
public class CreateProjectRequest { }
public class CreateSalesLeadRequest { }
public class CreateScheduleItemRequest { }
public class CreateUnitManuallyRequest { }
public class EditScheduleItemRequest { }
public class TrackPackageRequest { }
public class UpdateBuildingRequest { }
public class UpdateDevelopmentRequest { }
public class UpdateMaterialRequestPartFilterRequest { }
public class UpdateNotificationMappingRequest { }
public class UpdatePackageRequest { }
public class UpdateProjectRequest { }
public class UpdateStationAssignmentRequest { }
public class UploadAssetEventAttachmentRequest { }
