#nullable enable
namespace Refit.Implementation
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [Torvevel.ParaMeter.HMI.APIRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal static class Generated
    {
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.All, typeof(Generated))]
        public static void Initialize()
        {
            // Hands the committed implementation to Refit, which otherwise finds no generated client.
            global::Refit.RestService.RegisterGeneratedFactory<global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient>(
                (client, requestBuilder) => new TorvevelParaMeterHMIAPIClientsIParaMeterHmiClient(client, requestBuilder));
        }


        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [Torvevel.ParaMeter.HMI.APIRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class TorvevelParaMeterHMIAPIClientsIParaMeterHmiClient
            : global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient
        {
            readonly global::Refit.IRequestBuilder requestBuilder;
            
            public TorvevelParaMeterHMIAPIClientsIParaMeterHmiClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
        
        
            public global::System.Net.Http.HttpClient Client { get; }

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> SignIn(string scheme, string redirectUri, string loginHint, string domainHint)
            {
                var ______arguments = new object[] { scheme, redirectUri, loginHint, domainHint };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SignIn", new global::System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> Challenge(string scheme, string redirectUri, string scope, string loginHint, string domainHint, string claims, string policy)
            {
                var ______arguments = new object[] { scheme, redirectUri, scope, loginHint, domainHint, claims, policy };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Challenge", new global::System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> SignOut(string scheme)
            {
                var ______arguments = new object[] { scheme };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SignOut", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> ResetPassword(string scheme)
            {
                var ______arguments = new object[] { scheme };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ResetPassword", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> EditProfile(string scheme)
            {
                var ______arguments = new object[] { scheme };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("EditProfile", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.BasicProjectModel>>> GetClosedWallProjects(bool? includeCompleted)
            {
                var ______arguments = new object[] { includeCompleted };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetClosedWallProjects", new global::System.Type[] { typeof(bool?) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.BasicProjectModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>> GetClosedWallUnits(string projectId, global::Torvevel.ParaMeter.Common.UnitType unitType)
            {
                var ______arguments = new object[] { projectId, unitType };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetClosedWallUnits", new global::System.Type[] { typeof(string), typeof(global::Torvevel.ParaMeter.Common.UnitType) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.TableLayoutModel>> GetClosedWallLayout()
            {
                var ______arguments = new object[] {  };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetClosedWallLayout", global::System.Array.Empty<global::System.Type>());
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.TableLayoutModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.TableLayoutModel>> UpdateClosedWallLayout(global::Torvevel.ParaMeter.API.Models.Requests.UpdateTableLayoutModel body)
            {
                var ______arguments = new object[] { body };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateClosedWallLayout", new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Requests.UpdateTableLayoutModel) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.TableLayoutModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> ClearClosedWallLayout()
            {
                var ______arguments = new object[] {  };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ClearClosedWallLayout", global::System.Array.Empty<global::System.Type>());
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitComponentModel>>> GetBuiltComponentsForProject(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBuiltComponentsForProject", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitComponentModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> MarkComponentAsBuilt(global::Torvevel.ParaMeter.API.Models.Requests.MarkComponentAsBuiltRequest body)
            {
                var ______arguments = new object[] { body };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("MarkComponentAsBuilt", new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Requests.MarkComponentAsBuiltRequest) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.DeviceModel>> GetDeviceInfoById(string id)
            {
                var ______arguments = new object[] { id };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetDeviceInfoById", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.DeviceModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.DeviceModel>> GetDeviceInfoByMacAddress(string mac)
            {
                var ______arguments = new object[] { mac };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetDeviceInfoByMacAddress", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.DeviceModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.UserModel>>> GetEmployees(bool? employed)
            {
                var ______arguments = new object[] { employed };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetEmployees", new global::System.Type[] { typeof(bool?) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.UserModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.FactoryOverview.FactoryOverviewLayoutModel>> GetFactoryOverviewLayout(string layoutName)
            {
                var ______arguments = new object[] { layoutName };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetFactoryOverviewLayout", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.FactoryOverview.FactoryOverviewLayoutModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> SubmitPdfForm(string templateId, string submissionName, global::System.DateTimeOffset? creationDate, string submissionSource, global::Refit.StreamPart pdfFile)
            {
                var ______arguments = new object[] { templateId, submissionName, creationDate, submissionSource, pdfFile };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SubmitPdfForm", new global::System.Type[] { typeof(string), typeof(string), typeof(global::System.DateTimeOffset?), typeof(string), typeof(global::Refit.StreamPart) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Forms.FillableFormTemplateModel>>> GetFormTemplates(string category)
            {
                var ______arguments = new object[] { category };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetFormTemplates", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Forms.FillableFormTemplateModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> GetFormTemplate(string id)
            {
                var ______arguments = new object[] { id };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetFormTemplate", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.HandBuildProjectModel>>> GetHandBuildProjects()
            {
                var ______arguments = new object[] {  };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetHandBuildProjects", global::System.Array.Empty<global::System.Type>());
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.HandBuildProjectModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>> GetHandBuildUnits(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetHandBuildUnits", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.LineStatusModel>> GetCurrentLineStatus()
            {
                var ______arguments = new object[] {  };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetCurrentLineStatus", global::System.Array.Empty<global::System.Type>());
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.LineStatusModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.OutfeedStatusModel>> GetOutfeedStatus()
            {
                var ______arguments = new object[] {  };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOutfeedStatus", global::System.Array.Empty<global::System.Type>());
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.OutfeedStatusModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> SignOffOutfeedUnit(string panelId, global::Torvevel.ParaMeter.API.Models.Requests.OutfeedSignoffRequest body)
            {
                var ______arguments = new object[] { panelId, body };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SignOffOutfeedUnit", new global::System.Type[] { typeof(string), typeof(global::Torvevel.ParaMeter.API.Models.Requests.OutfeedSignoffRequest) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>> GetOutfeedHistoricProduction(global::Torvevel.ParaMeter.Common.OutfeedHistoryPeriod? period)
            {
                var ______arguments = new object[] { period };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOutfeedHistoricProduction", new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.OutfeedHistoryPeriod?) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> GetBundleLayoutFile(string projectId, string bundleName)
            {
                var ______arguments = new object[] { projectId, bundleName };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBundleLayoutFile", new global::System.Type[] { typeof(string), typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> PerformQASignOffOnBundle(global::Torvevel.ParaMeter.API.Models.Requests.OutfeedBundleSignOffRequest body)
            {
                var ______arguments = new object[] { body };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PerformQASignOffOnBundle", new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Requests.OutfeedBundleSignOffRequest) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> GetProjectFileAttachment(string projectId, string fileName)
            {
                var ______arguments = new object[] { projectId, fileName };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProjectFileAttachment", new global::System.Type[] { typeof(string), typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>> GetProjectUnitsByType(string projectId, global::Torvevel.ParaMeter.Common.UnitType unitType)
            {
                var ______arguments = new object[] { projectId, unitType };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProjectUnitsByType", new global::System.Type[] { typeof(string), typeof(global::Torvevel.ParaMeter.Common.UnitType) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.ProjectModel>> GetProjectInfo(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProjectInfo", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.ProjectModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.ProjectProgressModel>>> GetProjectListWithMetrics(bool? includeArchived)
            {
                var ______arguments = new object[] { includeArchived };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProjectListWithMetrics", new global::System.Type[] { typeof(bool?) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.ProjectProgressModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.BasicProjectModel>>> GetProjectList(bool? includeArchived)
            {
                var ______arguments = new object[] { includeArchived };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProjectList", new global::System.Type[] { typeof(bool?) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.BasicProjectModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.BasicProjectModel>>> GetProjectsWithType(global::Torvevel.ParaMeter.Common.UnitType type, bool? filterUnbuilt)
            {
                var ______arguments = new object[] { type, filterUnbuilt };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProjectsWithType", new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.UnitType), typeof(bool?) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.BasicProjectModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> GetUnitFileAttachment(string panelId, string fileName)
            {
                var ______arguments = new object[] { panelId, fileName };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetUnitFileAttachment", new global::System.Type[] { typeof(string), typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> GetUnitPhoto(string panelId, string fileName)
            {
                var ______arguments = new object[] { panelId, fileName };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetUnitPhoto", new global::System.Type[] { typeof(string), typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> AddUnitPhoto(string panelId, global::Torvevel.ParaMeter.Common.PhotoType? type, string userId, global::System.DateTimeOffset? captureTime, string description, global::Refit.StreamPart file)
            {
                var ______arguments = new object[] { panelId, type, userId, captureTime, description, file };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddUnitPhoto", new global::System.Type[] { typeof(string), typeof(global::Torvevel.ParaMeter.Common.PhotoType?), typeof(string), typeof(global::System.DateTimeOffset?), typeof(string), typeof(global::Refit.StreamPart) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> GetUnitPreview(string id, global::Torvevel.ParaMeter.Common.PreviewType? type)
            {
                var ______arguments = new object[] { id, type };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetUnitPreview", new global::System.Type[] { typeof(string), typeof(global::Torvevel.ParaMeter.Common.PreviewType?) });
                return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>> GetUnitById(string unitId)
            {
                var ______arguments = new object[] { unitId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetUnitById", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> AddEventToUnit(string unitId, global::Torvevel.ParaMeter.API.Models.Requests.AddDeviceEventRequest body)
            {
                var ______arguments = new object[] { unitId, body };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddEventToUnit", new global::System.Type[] { typeof(string), typeof(global::Torvevel.ParaMeter.API.Models.Requests.AddDeviceEventRequest) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> AddTimeToUnit(string unitId, global::Torvevel.ParaMeter.API.Models.Requests.AddTimeRequest body)
            {
                var ______arguments = new object[] { unitId, body };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddTimeToUnit", new global::System.Type[] { typeof(string), typeof(global::Torvevel.ParaMeter.API.Models.Requests.AddTimeRequest) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998

#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.SignIn(string scheme, string redirectUri, string loginHint, string domainHint)
            {
                var ______arguments = new object[] { scheme, redirectUri, loginHint, domainHint };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SignIn", new global::System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.Challenge(string scheme, string redirectUri, string scope, string loginHint, string domainHint, string claims, string policy)
            {
                var ______arguments = new object[] { scheme, redirectUri, scope, loginHint, domainHint, claims, policy };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Challenge", new global::System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.SignOut(string scheme)
            {
                var ______arguments = new object[] { scheme };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SignOut", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.ResetPassword(string scheme)
            {
                var ______arguments = new object[] { scheme };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ResetPassword", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.EditProfile(string scheme)
            {
                var ______arguments = new object[] { scheme };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("EditProfile", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.BasicProjectModel>>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetClosedWallProjects(bool? includeCompleted)
            {
                var ______arguments = new object[] { includeCompleted };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetClosedWallProjects", new global::System.Type[] { typeof(bool?) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.BasicProjectModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetClosedWallUnits(string projectId, global::Torvevel.ParaMeter.Common.UnitType unitType)
            {
                var ______arguments = new object[] { projectId, unitType };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetClosedWallUnits", new global::System.Type[] { typeof(string), typeof(global::Torvevel.ParaMeter.Common.UnitType) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.TableLayoutModel>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetClosedWallLayout()
            {
                var ______arguments = new object[] {  };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetClosedWallLayout", global::System.Array.Empty<global::System.Type>());
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.TableLayoutModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.TableLayoutModel>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.UpdateClosedWallLayout(global::Torvevel.ParaMeter.API.Models.Requests.UpdateTableLayoutModel body)
            {
                var ______arguments = new object[] { body };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateClosedWallLayout", new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Requests.UpdateTableLayoutModel) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.TableLayoutModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.ClearClosedWallLayout()
            {
                var ______arguments = new object[] {  };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ClearClosedWallLayout", global::System.Array.Empty<global::System.Type>());
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitComponentModel>>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetBuiltComponentsForProject(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBuiltComponentsForProject", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitComponentModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.MarkComponentAsBuilt(global::Torvevel.ParaMeter.API.Models.Requests.MarkComponentAsBuiltRequest body)
            {
                var ______arguments = new object[] { body };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("MarkComponentAsBuilt", new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Requests.MarkComponentAsBuiltRequest) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.DeviceModel>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetDeviceInfoById(string id)
            {
                var ______arguments = new object[] { id };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetDeviceInfoById", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.DeviceModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.DeviceModel>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetDeviceInfoByMacAddress(string mac)
            {
                var ______arguments = new object[] { mac };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetDeviceInfoByMacAddress", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.DeviceModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.UserModel>>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetEmployees(bool? employed)
            {
                var ______arguments = new object[] { employed };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetEmployees", new global::System.Type[] { typeof(bool?) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.UserModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.FactoryOverview.FactoryOverviewLayoutModel>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetFactoryOverviewLayout(string layoutName)
            {
                var ______arguments = new object[] { layoutName };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetFactoryOverviewLayout", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.FactoryOverview.FactoryOverviewLayoutModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.SubmitPdfForm(string templateId, string submissionName, global::System.DateTimeOffset? creationDate, string submissionSource, global::Refit.StreamPart pdfFile)
            {
                var ______arguments = new object[] { templateId, submissionName, creationDate, submissionSource, pdfFile };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SubmitPdfForm", new global::System.Type[] { typeof(string), typeof(string), typeof(global::System.DateTimeOffset?), typeof(string), typeof(global::Refit.StreamPart) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Forms.FillableFormTemplateModel>>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetFormTemplates(string category)
            {
                var ______arguments = new object[] { category };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetFormTemplates", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Forms.FillableFormTemplateModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetFormTemplate(string id)
            {
                var ______arguments = new object[] { id };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetFormTemplate", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.HandBuildProjectModel>>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetHandBuildProjects()
            {
                var ______arguments = new object[] {  };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetHandBuildProjects", global::System.Array.Empty<global::System.Type>());
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.HandBuildProjectModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetHandBuildUnits(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetHandBuildUnits", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.LineStatusModel>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetCurrentLineStatus()
            {
                var ______arguments = new object[] {  };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetCurrentLineStatus", global::System.Array.Empty<global::System.Type>());
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.LineStatusModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.OutfeedStatusModel>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetOutfeedStatus()
            {
                var ______arguments = new object[] {  };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOutfeedStatus", global::System.Array.Empty<global::System.Type>());
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.OutfeedStatusModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.SignOffOutfeedUnit(string panelId, global::Torvevel.ParaMeter.API.Models.Requests.OutfeedSignoffRequest body)
            {
                var ______arguments = new object[] { panelId, body };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SignOffOutfeedUnit", new global::System.Type[] { typeof(string), typeof(global::Torvevel.ParaMeter.API.Models.Requests.OutfeedSignoffRequest) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetOutfeedHistoricProduction(global::Torvevel.ParaMeter.Common.OutfeedHistoryPeriod? period)
            {
                var ______arguments = new object[] { period };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOutfeedHistoricProduction", new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.OutfeedHistoryPeriod?) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetBundleLayoutFile(string projectId, string bundleName)
            {
                var ______arguments = new object[] { projectId, bundleName };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBundleLayoutFile", new global::System.Type[] { typeof(string), typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.PerformQASignOffOnBundle(global::Torvevel.ParaMeter.API.Models.Requests.OutfeedBundleSignOffRequest body)
            {
                var ______arguments = new object[] { body };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PerformQASignOffOnBundle", new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Requests.OutfeedBundleSignOffRequest) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetProjectFileAttachment(string projectId, string fileName)
            {
                var ______arguments = new object[] { projectId, fileName };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProjectFileAttachment", new global::System.Type[] { typeof(string), typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetProjectUnitsByType(string projectId, global::Torvevel.ParaMeter.Common.UnitType unitType)
            {
                var ______arguments = new object[] { projectId, unitType };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProjectUnitsByType", new global::System.Type[] { typeof(string), typeof(global::Torvevel.ParaMeter.Common.UnitType) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.ProjectModel>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetProjectInfo(string projectId)
            {
                var ______arguments = new object[] { projectId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProjectInfo", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.ProjectModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.ProjectProgressModel>>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetProjectListWithMetrics(bool? includeArchived)
            {
                var ______arguments = new object[] { includeArchived };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProjectListWithMetrics", new global::System.Type[] { typeof(bool?) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.ProjectProgressModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.BasicProjectModel>>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetProjectList(bool? includeArchived)
            {
                var ______arguments = new object[] { includeArchived };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProjectList", new global::System.Type[] { typeof(bool?) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.BasicProjectModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.BasicProjectModel>>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetProjectsWithType(global::Torvevel.ParaMeter.Common.UnitType type, bool? filterUnbuilt)
            {
                var ______arguments = new object[] { type, filterUnbuilt };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetProjectsWithType", new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.UnitType), typeof(bool?) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<global::Torvevel.ParaMeter.API.Models.BasicProjectModel>>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetUnitFileAttachment(string panelId, string fileName)
            {
                var ______arguments = new object[] { panelId, fileName };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetUnitFileAttachment", new global::System.Type[] { typeof(string), typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetUnitPhoto(string panelId, string fileName)
            {
                var ______arguments = new object[] { panelId, fileName };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetUnitPhoto", new global::System.Type[] { typeof(string), typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.AddUnitPhoto(string panelId, global::Torvevel.ParaMeter.Common.PhotoType? type, string userId, global::System.DateTimeOffset? captureTime, string description, global::Refit.StreamPart file)
            {
                var ______arguments = new object[] { panelId, type, userId, captureTime, description, file };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddUnitPhoto", new global::System.Type[] { typeof(string), typeof(global::Torvevel.ParaMeter.Common.PhotoType?), typeof(string), typeof(global::System.DateTimeOffset?), typeof(string), typeof(global::Refit.StreamPart) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetUnitPreview(string id, global::Torvevel.ParaMeter.Common.PreviewType? type)
            {
                var ______arguments = new object[] { id, type };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetUnitPreview", new global::System.Type[] { typeof(string), typeof(global::Torvevel.ParaMeter.Common.PreviewType?) });
                return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.GetUnitById(string unitId)
            {
                var ______arguments = new object[] { unitId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetUnitById", new global::System.Type[] { typeof(string) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.Units.UnitModel>>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.AddEventToUnit(string unitId, global::Torvevel.ParaMeter.API.Models.Requests.AddDeviceEventRequest body)
            {
                var ______arguments = new object[] { unitId, body };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddEventToUnit", new global::System.Type[] { typeof(string), typeof(global::Torvevel.ParaMeter.API.Models.Requests.AddDeviceEventRequest) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        
#pragma warning disable CS1998
            async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> global::Torvevel.ParaMeter.HMI.API.Clients.IParaMeterHmiClient.AddTimeToUnit(string unitId, global::Torvevel.ParaMeter.API.Models.Requests.AddTimeRequest body)
            {
                var ______arguments = new object[] { unitId, body };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AddTimeToUnit", new global::System.Type[] { typeof(string), typeof(global::Torvevel.ParaMeter.API.Models.Requests.AddTimeRequest) });
                return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
#pragma warning restore CS1998
        }
    }
}
#pragma warning restore
#nullable restore
