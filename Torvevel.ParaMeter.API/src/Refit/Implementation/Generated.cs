/*
 * Connects the IParaMeterClient interface to Refit. A module initializer registers a factory with
 * RestService, and that factory wraps the HttpClient and IRequestBuilder that Refit supplies in
 * the nested private class. Every interface method then follows the same path. Its arguments are
 * boxed into an object array in declaration order. The builder is asked for a request delegate,
 * identified by the method name and an exact list of parameter types. That delegate runs against
 * the stored HttpClient, and its result is cast to the interface's Task type and awaited. The two
 * values stored by the constructor are the only state, and no method changes them.
 */
namespace Refit.Implementation
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Net.Http;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::Refit.Implementation;

    /// <summary>
    /// These attributes keep the registration class out of code coverage, make the debugger step
    /// over it, and hide it from editor completion lists.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [Torvevel.ParaMeter.APIRefitInternalGenerated.Preserve]
    [Obfuscation(Exclude = true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class Generated
    {
        /// <summary>
        /// The runtime runs this once, when the module loads, and it hands the nested client class
        /// to Refit. The DynamicDependency attribute keeps every member of Generated, including the
        /// nested client class and its constructor, so trimming cannot remove what Refit reaches
        /// only by reflection.
        /// </summary>
        [ModuleInitializer]
        [DynamicDependency(DynamicallyAccessedMemberTypes.All, typeof(Generated))]
        public static void Initialize()
        {
            // RegisterGeneratedFactory ties the interface type to this lambda. When Refit later
            // builds an IParaMeterClient, it calls the lambda with its own HttpClient and
            // IRequestBuilder, and each call of the lambda constructs a fresh wrapper. Because a
            // module initializer runs before other code in the module is reached, the registration
            // is in place before code here can ask RestService for the client.
            global::Refit.RestService.RegisterGeneratedFactory<global::Torvevel.ParaMeter.API.Clients.IParaMeterClient>(
                (client, requestBuilder) => new TorvevelParaMeterAPIClientsIParaMeterClient(client, requestBuilder));
        }

    /// <inheritdoc />
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [Torvevel.ParaMeter.APIRefitInternalGenerated.Preserve]
    [Obfuscation(Exclude = true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private class TorvevelParaMeterAPIClientsIParaMeterClient 
        : global::Torvevel.ParaMeter.API.Clients.IParaMeterClient
    {
        /// <inheritdoc />
        public HttpClient Client { get; }
        /// <summary>
        /// Assigned once in the constructor and only read afterwards. Every method hands it a
        /// method name and parameter type list and gets back the delegate that builds and sends the
        /// HTTP request.
        /// </summary>
        readonly IRequestBuilder requestBuilder;
        
        /// <inheritdoc />
        public TorvevelParaMeterAPIClientsIParaMeterClient(HttpClient client, IRequestBuilder requestBuilder)
        {
            // Stored exactly as passed, with no check. The public Client property lets callers
            // reach the same HttpClient that every request in this class is sent through.
            Client = client;
            // No null check is made. A null builder only shows up later, as a
            // NullReferenceException at the first BuildRestResultFuncForMethod call in any method,
            // not at construction.
            this.requestBuilder = requestBuilder;
        }

		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Notifications.NotificationMappingsModel>> GetNotificationMappings()
		{
			// A parameterless method still builds an array, here of length zero, because the
			// request delegate always takes an object[]. It pairs with Type.EmptyTypes in the
			// lookup, which selects the zero-parameter form of the method.
			object[] arguments = new object[] { };
			// Read inside out: the builder returns a delegate for the named method, and that
			// delegate is called with Client and the argument array. It returns the pending
			// request as an object, which is cast to the Task type the interface declares and then
			// awaited. If the builder's task type differed from the declared one, the cast would
			// throw InvalidCastException before any await. ConfigureAwait(false) lets the
			// continuation resume off the caller's synchronization context, so a caller that
			// blocks on the task does not deadlock here.
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Notifications.NotificationMappingsModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetNotificationMappings",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> UpdateNotificationMapping(global::Torvevel.ParaMeter.Common.Enums.NotificationClass notifClass,global::Torvevel.ParaMeter.API.Models.Requests.UpdateNotificationMappingRequest body)
		{
			// Positions matter: notifClass sits at index 0 and body at index 1, in the same order
			// as the typeof list below and the interface declaration. Reordering one list without
			// the other would pair values with the wrong parameter or make the lookup fail to
			// match a method.
			object[] arguments = new object[] { notifClass, body };
			// The enum value is boxed as its own enum type. The non-generic IApiResponse result
			// gives the caller status, headers and any error, but no deserialized body.
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"UpdateNotificationMapping",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.Enums.NotificationClass),typeof(global::Torvevel.ParaMeter.API.Models.Requests.UpdateNotificationMappingRequest) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.Assets.AssetModel>>> ListAssets()
		{
			// An empty argument array again, matched by Type.EmptyTypes below. Type.EmptyTypes is
			// a shared zero-length array, so no type list is allocated for this lookup.
			object[] arguments = new object[] { };
			// The body is deserialized into an ICollection of AssetModel inside IApiResponse. An
			// unsuccessful status reaches the caller as a response to inspect rather than as an
			// exception from this await.
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.Assets.AssetModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"ListAssets",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.Assets.AssetLocationModel>>> ListAssetLocations()
		{
			// Same shape as ListAssets: no parameters, and a collection reply whose element type
			// is AssetLocationModel instead of AssetModel.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.Assets.AssetLocationModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"ListAssetLocations",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.Assets.FleetAssetModel>>> ListFleet(bool? refreshLinkedData)
		{
			// A nullable argument is boxed by its value. ListFleet(true) stores a boxed bool, and
			// ListFleet(null) stores a null reference. Neither carries bool? as its runtime type,
			// which is why the lookup spells out typeof(bool?) rather than reading types back from
			// the array.
			object[] arguments = new object[] { refreshLinkedData };
			// The type list holds typeof(bool?), not typeof(bool), because the lookup must match
			// the declared parameter type exactly. Changing the interface to a plain bool would
			// require changing this entry to match.
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.Assets.FleetAssetModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"ListFleet",
					new global::System.Type[] { typeof(bool?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Assets.AssetModel>> GetAsset(string id)
		{
			// id is forwarded unchanged, including null or an empty string. What the request
			// builder does with such a value is decided there, not in this method.
			object[] arguments = new object[] { id };
			// Each call asks requestBuilder for the delegate again and sends through the same
			// Client. All asset requests therefore share that client's handlers, default headers
			// and base address.
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Assets.AssetModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetAsset",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> GetAssetPhoto(string id)
		{
			// The return type is HttpResponseMessage rather than IApiResponse, so the caller gets
			// the raw response. The caller owns it and its content stream and should dispose it
			// once the photo bytes are read.
			object[] arguments = new object[] { id };
			// No model type is named here, so the awaited result is the message itself, with no
			// deserialization into a model.
			return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetAssetPhoto",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> UploadAssetPhoto(string id,StreamPart file)
		{
			// StreamPart is Refit's wrapper around a stream plus a file name and optional content
			// type. The stream is read when the request is sent, so the caller must keep it open
			// and positioned correctly until this task completes.
			object[] arguments = new object[] { id, file };
			// typeof(StreamPart) has no global:: prefix. It resolves because this code sits inside
			// the Refit.Implementation namespace, and the enclosing Refit namespace is searched
			// for the name.
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"UploadAssetPhoto",
					new global::System.Type[] { typeof(string),typeof(StreamPart) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> CreateAssetEvent(string id,global::Torvevel.ParaMeter.API.Models.Requests.CreateAssetEventRequest body)
		{
			// id at index 0 and body at index 1 match the typeof list. How each argument becomes
			// part of the URL or the body is decided by the builder from the interface method it
			// looks up, not by this wrapper.
			object[] arguments = new object[] { id, body };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"CreateAssetEvent",
					new global::System.Type[] { typeof(string),typeof(global::Torvevel.ParaMeter.API.Models.Requests.CreateAssetEventRequest) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> AddAssetEventAttachment(string id,string eventId,string description,string fileExtension)
		{
			// This is the first of two AddAssetEventAttachment overloads. Its list of four strings
			// is what lets the builder tell it apart from the later overload taking a request
			// model and a StreamPart. For example, a call with ("a1", "e7", "front", ".jpg") boxes
			// nothing, since all four are already references, and fills indices 0 to 3 in that
			// order.
			object[] arguments = new object[] { id, eventId, description, fileExtension };
			// Four identical typeof(string) entries are still needed, because both the count and
			// the types identify which overload the builder resolves.
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"AddAssetEventAttachment",
					new global::System.Type[] { typeof(string),typeof(string),typeof(string),typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> GetAssetEventAttachment(string id,string eventId,string fileName)
		{
			// Three strings are placed in declaration order: id, eventId, fileName. The result is
			// an unparsed HttpResponseMessage, so the caller reads the attachment from its content
			// and disposes it afterwards.
			object[] arguments = new object[] { id, eventId, fileName };
			return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetAssetEventAttachment",
					new global::System.Type[] { typeof(string),typeof(string),typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Assets.AssetModel>> UpdateVehicle(global::Torvevel.ParaMeter.API.Models.Requests.UpdateVehicleRequest body)
		{
			// A single body argument gives a one-element array and a one-entry type list. The
			// reply is deserialized into AssetModel, the same model GetAsset returns.
			object[] arguments = new object[] { body };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Assets.AssetModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"UpdateVehicle",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Requests.UpdateVehicleRequest) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Assets.FleetAssetModel>> CreateFleetAsset(global::Torvevel.ParaMeter.API.Models.Requests.CreateFleetAssetRequest body)
		{
			// The reply type, FleetAssetModel, is the element type that ListFleet returns in a
			// collection, so a created asset has the same shape as a listed one.
			object[] arguments = new object[] { body };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Assets.FleetAssetModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"CreateFleetAsset",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Requests.CreateFleetAssetRequest) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> TestAuthentication()
		{
			// No arguments and a non-generic IApiResponse. The caller learns the outcome only from
			// the status and error on the response, since no body type is requested.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"TestAuthentication",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<bool>> TestGatekeeperPermission()
		{
			// The body is read as a bool through IApiResponse<bool>. The caller should check the
			// response's success before trusting Content, because an error response still
			// completes this task normally.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<bool>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"TestGatekeeperPermission",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<bool>> GetAuthorizedForCategory(string category)
		{
			// category is passed as an opaque string. Any matching of category names happens in
			// the request builder or on the server, not in this method.
			object[] arguments = new object[] { category };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<bool>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetAuthorizedForCategory",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.GraphProfileInfoModel>> GetUserProfile()
		{
			// Parameterless. The profile comes back as GraphProfileInfoModel wrapped in
			// IApiResponse, so status and model arrive together.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::Torvevel.ParaMeter.API.Models.GraphProfileInfoModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetUserProfile",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> GetUserProfilePicture()
		{
			// Another raw HttpResponseMessage return with no parameters. The picture bytes stay in
			// the response content for the caller to read and dispose.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetUserProfilePicture",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.DevelopmentModel>>> GetDevelopments()
		{
			// An empty argument array matched by Type.EmptyTypes. The reply is a collection of
			// DevelopmentModel.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.DevelopmentModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetDevelopments",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.DevelopmentModel>> GetDevelopment(string id)
		{
			// The same single-string shape as GetAsset. Only the method name and the reply model,
			// DevelopmentModel, differ.
			object[] arguments = new object[] { id };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.DevelopmentModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetDevelopment",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> GetDevelopmentCoverPhoto(string id)
		{
			// Unlike GetProjectCoverPhoto, which returns HttpResponseMessage, this one returns a
			// non-generic IApiResponse. That form exposes status and headers but no typed body.
			object[] arguments = new object[] { id };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetDevelopmentCoverPhoto",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> AddDevelopmentCoverPhoto(string id,StreamPart file)
		{
			// Argument order is id then file. The file's stream must stay readable until the
			// awaited task finishes.
			object[] arguments = new object[] { id, file };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"AddDevelopmentCoverPhoto",
					new global::System.Type[] { typeof(string),typeof(StreamPart) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.DevelopmentModel>> CreateDevelopment(global::Torvevel.ParaMeter.API.Models.Requests.CreateDevelopmentRequest body)
		{
			// One request model in, one DevelopmentModel out, both wrapped by the standard
			// cast-and-await path below.
			object[] arguments = new object[] { body };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.DevelopmentModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"CreateDevelopment",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Requests.CreateDevelopmentRequest) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.DevelopmentModel>> UpdateDevelopment(string id,global::Torvevel.ParaMeter.API.Models.Requests.UpdateDevelopmentRequest body)
		{
			// id precedes body in both the array and the typeof list. The reply is the updated
			// DevelopmentModel.
			object[] arguments = new object[] { id, body };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.DevelopmentModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"UpdateDevelopment",
					new global::System.Type[] { typeof(string),typeof(global::Torvevel.ParaMeter.API.Models.Requests.UpdateDevelopmentRequest) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.DeviceModel>> CreateDevice(string macAddress,string description,global::Torvevel.ParaMeter.Common.Station? station)
		{
			// station is a nullable Station. A null leaves a null entry at index 2, and a value is
			// boxed as a plain Station. For example, CreateDevice(mac, "bench", null) yields {
			// mac, "bench", null }. The typeof(Station?) entry is the only place the nullable form
			// is recorded.
			object[] arguments = new object[] { macAddress, description, station };
			// The reply is a single DeviceModel, the same element type that ListDevices returns in
			// a collection.
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.DeviceModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"CreateDevice",
					new global::System.Type[] { typeof(string),typeof(string),typeof(global::Torvevel.ParaMeter.Common.Station?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.DeviceModel>>> ListDevices()
		{
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.DeviceModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"ListDevices",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.DeviceModel>> ReassignDevice(string id,global::Torvevel.ParaMeter.Common.Station? station)
		{
			// Two arguments, id and a nullable station. Passing null for station stores null at
			// index 1, and the lookup still matches because the type list says Station?.
			object[] arguments = new object[] { id, station };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.DeviceModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"ReassignDevice",
					new global::System.Type[] { typeof(string),typeof(global::Torvevel.ParaMeter.Common.Station?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> Photos(string projectId)
		{
			// The name string "Photos" must match the interface member exactly, because the
			// builder finds the method by name and parameter types. Renaming the interface method
			// without updating this string would break the lookup.
			object[] arguments = new object[] { projectId };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"Photos",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.FactoryOverview.FactoryOverviewLayoutModel>> GetFactoryOverviewLayout(string layoutName)
		{
			// layoutName is forwarded as given. The reply is a single FactoryOverviewLayoutModel.
			object[] arguments = new object[] { layoutName };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.FactoryOverview.FactoryOverviewLayoutModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetFactoryOverviewLayout",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.TimePerModeModel>> GetTimePerMode(global::System.DateOnly targetDate)
		{
			// DateOnly is a struct, so targetDate is boxed into the array. It can never be null
			// here, unlike the DateOnly? parameters of the report methods further down.
			object[] arguments = new object[] { targetDate };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.TimePerModeModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetTimePerMode",
					new global::System.Type[] { typeof(global::System.DateOnly) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.SimpleProductionMetric>> GetCompletionMetricByProductionCategoryTotal(global::Torvevel.ParaMeter.Common.ProductionCategory category,global::Torvevel.ParaMeter.Common.Period period,global::System.DateOnly targetDate)
		{
			// All three arguments are value types and each is boxed. Their order (category,
			// period, targetDate) must stay aligned with the three typeof entries, since the
			// builder pairs them by position.
			object[] arguments = new object[] { category, period, targetDate };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.SimpleProductionMetric>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetCompletionMetricByProductionCategoryTotal",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.ProductionCategory),typeof(global::Torvevel.ParaMeter.Common.Period),typeof(global::System.DateOnly) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.SimpleProductionMetricByProductionCategoryResult>> GetCompletionMetricForPeriodByProductionCategory(global::Torvevel.ParaMeter.Common.Period period,global::System.DateOnly targetDate)
		{
			// This overload-free name takes only period and targetDate. The reply model groups its
			// metric by production category, instead of taking a category as
			// GetCompletionMetricByProductionCategoryTotal does.
			object[] arguments = new object[] { period, targetDate };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.SimpleProductionMetricByProductionCategoryResult>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetCompletionMetricForPeriodByProductionCategory",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.Period),typeof(global::System.DateOnly) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.SimpleProductionMetric>>> GetCompletionMetricsByProductionCategory(global::Torvevel.ParaMeter.Common.ProductionCategory category,global::Torvevel.ParaMeter.Common.Period period,global::System.DateOnly targetDate,int? periods)
		{
			// periods is int?. A null leaves index 3 null, while a value of 6 stores a boxed int
			// 6. Whether a null entry is dropped from the request or sent is the builder's
			// decision, not this method's.
			object[] arguments = new object[] { category, period, targetDate, periods };
			// The result is a collection of SimpleProductionMetric, in contrast to the single
			// metric returned by the Total variant above.
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.SimpleProductionMetric>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetCompletionMetricsByProductionCategory",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.ProductionCategory),typeof(global::Torvevel.ParaMeter.Common.Period),typeof(global::System.DateOnly),typeof(int?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.SimpleProductionMetricsByProductionCategoryListResult>> GetCompletionMetricsForPeriodByProductionCategory(global::Torvevel.ParaMeter.Common.Period period,global::System.DateOnly targetDate,int? periods)
		{
			// Same (Period, DateOnly, int?) list as the KPI methods below. Only the name string
			// separates them in the lookup.
			object[] arguments = new object[] { period, targetDate, periods };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.SimpleProductionMetricsByProductionCategoryListResult>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetCompletionMetricsForPeriodByProductionCategory",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.Period),typeof(global::System.DateOnly),typeof(int?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.ValueResult<global::System.TimeSpan>>> GetAverageTimeInStationForDay(Torvevel.ParaMeter.Common.Station type,global::System.DateOnly targetDate)
		{
			// The parameter is named type but its type is the non-nullable Station, so a value is
			// always present and boxed. The reply wraps a TimeSpan inside ValueResult.
			object[] arguments = new object[] { type, targetDate };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.ValueResult<global::System.TimeSpan>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetAverageTimeInStationForDay",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.Station),typeof(global::System.DateOnly) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.RobotCellFailedModel>> GetRbcFailedInPeriod(global::Torvevel.ParaMeter.Common.Period period,global::System.DateOnly targetDate,int? periods)
		{
			// GetRbcFailedInPeriod and GetNumQcIssuesForPeriod share an identical parameter list.
			// The name string alone picks the method, so copying one block without changing the
			// name would call the other endpoint.
			object[] arguments = new object[] { period, targetDate, periods };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.RobotCellFailedModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetRbcFailedInPeriod",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.Period),typeof(global::System.DateOnly),typeof(int?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.QcIssueKpiResult>> GetNumQcIssuesForPeriod(global::Torvevel.ParaMeter.Common.Period period,global::System.DateOnly targetDate,int? periods)
		{
			// Arguments are period, targetDate, periods, in that order. The reply model is
			// QcIssueKpiResult.
			object[] arguments = new object[] { period, targetDate, periods };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.QcIssueKpiResult>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetNumQcIssuesForPeriod",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.Period),typeof(global::System.DateOnly),typeof(int?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.LabourKpiModel>> GetLabourCostsForProject(string projectId)
		{
			// projectId is a plain string forwarded unchanged. The reply is LabourKpiModel.
			object[] arguments = new object[] { projectId };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.LabourKpiModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetLabourCostsForProject",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.LabourBreakdownKpiModel>> GetLabourCostBreakdownForProject(string projectId)
		{
			// Same input as GetLabourCostsForProject, but the reply is LabourBreakdownKpiModel.
			object[] arguments = new object[] { projectId };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.LabourBreakdownKpiModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetLabourCostBreakdownForProject",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>> ImportTimecard(StreamPart file)
		{
			// A single StreamPart is the only argument. The reply, ImportDataResponse, is the same
			// type the project and unit import methods return.
			object[] arguments = new object[] { file };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"ImportTimecard",
					new global::System.Type[] { typeof(StreamPart) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.LineStatusModel>> GetLineStatus()
		{
			// No parameters. LineStatusModel is deserialized from the body.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.LineStatusModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetLineStatus",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.TemperatureReadingModel>> GetTemperatureOfSensor(int sensorId)
		{
			// sensorId is a non-nullable int that is boxed into the array. A value of 0 or a
			// negative number passes through without any check here.
			object[] arguments = new object[] { sensorId };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.TemperatureReadingModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetTemperatureOfSensor",
					new global::System.Type[] { typeof(int) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.TemperatureReadingModel>> GetAverageTemperature()
		{
			// Returns the same TemperatureReadingModel type as GetTemperatureOfSensor, but takes
			// no sensor argument.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.TemperatureReadingModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetAverageTemperature",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.Material.MaterialRequestEntryModel>>> GetMaterialRequests()
		{
			// An empty array and EmptyTypes. The reply is a collection of
			// MaterialRequestEntryModel.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.Material.MaterialRequestEntryModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetMaterialRequests",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Material.MaterialRequestEntryModel>> CreateMaterialRequest(global::Torvevel.ParaMeter.API.Models.Material.MaterialRequestEntryModel body)
		{
			// The same model type, MaterialRequestEntryModel, is used both for the body sent and
			// for the reply received.
			object[] arguments = new object[] { body };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Material.MaterialRequestEntryModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"CreateMaterialRequest",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Material.MaterialRequestEntryModel) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> AddMaterialRequestEvent(string id,global::Torvevel.ParaMeter.API.Models.Material.MaterialRequestEventModel body)
		{
			// id at index 0 and the event model at index 1. The reply is a non-generic
			// IApiResponse with no body.
			object[] arguments = new object[] { id, body };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"AddMaterialRequestEvent",
					new global::System.Type[] { typeof(string),typeof(global::Torvevel.ParaMeter.API.Models.Material.MaterialRequestEventModel) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.SimplePackageTrackingInfoModel>>> GetPackageList()
		{
			// The reply element type is SimplePackageTrackingInfoModel. GetAllPackages below
			// returns the fuller PackageTrackingInfoModel.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.SimplePackageTrackingInfoModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetPackageList",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.PackageTrackingInfoModel>>> GetAllPackages()
		{
			// Parameterless, like GetPackageList, but it deserializes each element into
			// PackageTrackingInfoModel.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.PackageTrackingInfoModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetAllPackages",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.PackageTrackingInfoModel>> GetPackage(string id,bool? forceRefresh)
		{
			// forceRefresh is bool?. GetPackage("p1", null) gives { "p1", null }, and
			// GetPackage("p1", true) gives { "p1", boxed true }. Both match the same typeof list.
			object[] arguments = new object[] { id, forceRefresh };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.PackageTrackingInfoModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetPackage",
					new global::System.Type[] { typeof(string),typeof(bool?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<string>> TrackPackage(global::Torvevel.ParaMeter.API.Models.Requests.TrackPackageRequest body)
		{
			// The reply body is read as a string through IApiResponse<string> rather than as a
			// model.
			object[] arguments = new object[] { body };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<string>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"TrackPackage",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Requests.TrackPackageRequest) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<string>> CreateEmptyTracking(global::Torvevel.ParaMeter.API.Models.Requests.CreateEmptyTrackingRequest body)
		{
			// Like TrackPackage, this takes one request model and reads the reply as a string.
			object[] arguments = new object[] { body };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<string>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"CreateEmptyTracking",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Requests.CreateEmptyTrackingRequest) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> UpdatePackageTracking(global::Torvevel.ParaMeter.API.Models.Requests.UpdatePackageRequest body)
		{
			// One body argument. The non-generic reply carries status and error only.
			object[] arguments = new object[] { body };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"UpdatePackageTracking",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Requests.UpdatePackageRequest) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.PackageTracking.CarrierModel>>> GetPackageCarriers()
		{
			// An empty argument list. The reply is a collection of CarrierModel.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.PackageTracking.CarrierModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetPackageCarriers",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.ProjectCost.ProjectCostSubitemModel>>> GetAllProjectCostCombinedSubitems(string projectId)
		{
			// projectId is forwarded unchanged. The reply is a collection of
			// ProjectCostSubitemModel.
			object[] arguments = new object[] { projectId };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.ProjectCost.ProjectCostSubitemModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetAllProjectCostCombinedSubitems",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.ProjectProgressModel>>> GetProjectListWithMetrics(bool? includeArchived)
		{
			// includeArchived is bool?. A null stores a null entry, which the builder may treat
			// differently from an explicit false.
			object[] arguments = new object[] { includeArchived };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.ProjectProgressModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetProjectListWithMetrics",
					new global::System.Type[] { typeof(bool?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.BasicProjectModel>>> GetProjectList()
		{
			// Parameterless. It returns BasicProjectModel elements, whereas
			// GetProjectListWithMetrics returns ProjectProgressModel elements.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.BasicProjectModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetProjectList",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.ProjectProgressModel>> GetProjectMetrics(string id)
		{
			// One id argument. The reply is a single ProjectProgressModel, the element type of
			// GetProjectListWithMetrics.
			object[] arguments = new object[] { id };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.ProjectProgressModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetProjectMetrics",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.ProjectModel>> GetProject(string id)
		{
			// One id argument. The reply is the full ProjectModel.
			object[] arguments = new object[] { id };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.ProjectModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetProject",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> GetProjectCoverPhoto(string id)
		{
			// A raw HttpResponseMessage, which the caller reads and disposes.
			object[] arguments = new object[] { id };
			return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetProjectCoverPhoto",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> UploadProjectCoverPhoto(string id,StreamPart file)
		{
			// id then file. The StreamPart's stream has to remain readable until the task
			// completes.
			object[] arguments = new object[] { id, file };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"UploadProjectCoverPhoto",
					new global::System.Type[] { typeof(string),typeof(StreamPart) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.ProjectModel>> CreateProject(global::Torvevel.ParaMeter.API.Models.Requests.CreateProjectRequest body)
		{
			// One request model. The reply is the created ProjectModel.
			object[] arguments = new object[] { body };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.ProjectModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"CreateProject",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Requests.CreateProjectRequest) }
				))(Client, arguments)).ConfigureAwait(false);
		}

		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>> ImportEjb(string id,StreamPart file)
		{
			// ImportEjb, ImportCdtProject, ImportBuildList and ImportManualBuildList all take
			// (string, StreamPart) and return ImportDataResponse. The name string is therefore the
			// only thing that selects among them in the builder's lookup.
			object[] arguments = new object[] { id, file };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"ImportEjb",
					new global::System.Type[] { typeof(string),typeof(StreamPart) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>> ImportCdtProject(string id,StreamPart file)
		{
			// The same two-element array, id at index 0 and file at index 1, as the other imports
			// in this group.
			object[] arguments = new object[] { id, file };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"ImportCdtProject",
					new global::System.Type[] { typeof(string),typeof(StreamPart) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>> ImportBuildList(string id,StreamPart file)
		{
			// The argument layout is identical to ImportEjb. Only the name string
			// "ImportBuildList" differs.
			object[] arguments = new object[] { id, file };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"ImportBuildList",
					new global::System.Type[] { typeof(string),typeof(StreamPart) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>> ImportManualBuildList(string id,StreamPart file)
		{
			// The name string "ImportManualBuildList" must stay distinct from "ImportBuildList",
			// since the parameter types cannot separate them.
			object[] arguments = new object[] { id, file };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"ImportManualBuildList",
					new global::System.Type[] { typeof(string),typeof(StreamPart) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> GetProjectAttachment(string id,string fileName)
		{
			// Two strings, id then fileName. The reply is a raw HttpResponseMessage for the caller
			// to read and dispose.
			object[] arguments = new object[] { id, fileName };
			return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetProjectAttachment",
					new global::System.Type[] { typeof(string),typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> UpdateProject(string id,global::Torvevel.ParaMeter.API.Models.Requests.UpdateProjectRequest body)
		{
			// id and body in declaration order. The reply is a non-generic IApiResponse with no
			// typed body.
			object[] arguments = new object[] { id, body };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"UpdateProject",
					new global::System.Type[] { typeof(string),typeof(global::Torvevel.ParaMeter.API.Models.Requests.UpdateProjectRequest) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>> ImportProjectAttachment(string id,string name,global::Torvevel.ParaMeter.Common.DesignFileType? type,bool? bulk,StreamPart file)
		{
			// Five arguments of mixed kinds. For example, ("p1", "plan", null, true, part) gives {
			// "p1", "plan", null, boxed true, part }. The nullable type and bulk entries are
			// recorded only in the typeof list.
			object[] arguments = new object[] { id, name, type, bulk, file };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"ImportProjectAttachment",
					new global::System.Type[] { typeof(string),typeof(string),typeof(global::Torvevel.ParaMeter.Common.DesignFileType?),typeof(bool?),typeof(StreamPart) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.ProductionReportModel>> GetProductionReport(global::Torvevel.ParaMeter.Common.ProductionCategory reportType,global::Torvevel.ParaMeter.Common.Period? period,global::System.DateOnly? targetDate)
		{
			// reportType is a non-nullable ProductionCategory, so it is always boxed as a value.
			// period and targetDate are nullable, so either can be a null entry.
			object[] arguments = new object[] { reportType, period, targetDate };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.ProductionReportModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetProductionReport",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.ProductionCategory),typeof(global::Torvevel.ParaMeter.Common.Period?),typeof(global::System.DateOnly?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.ProductionReportModel>> GetCompletionReport(global::Torvevel.ParaMeter.Common.ProductionCategory reportType,global::Torvevel.ParaMeter.Common.Period? period,global::System.DateOnly? targetDate)
		{
			// Same parameters and reply type as GetProductionReport. The builder distinguishes
			// them only by name.
			object[] arguments = new object[] { reportType, period, targetDate };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.ProductionReportModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetCompletionReport",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.ProductionCategory),typeof(global::Torvevel.ParaMeter.Common.Period?),typeof(global::System.DateOnly?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.ProductionReportModel>> GetClosedWallTaskBasedCompletionReport(global::Torvevel.ParaMeter.Common.Period? period,global::System.DateOnly? targetDate)
		{
			// Only the nullable period and targetDate are passed.
			// GetClosedWallTaskBasedCompletionReport(null, null) sends a two-element array of
			// nulls.
			object[] arguments = new object[] { period, targetDate };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.ProductionReportModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetClosedWallTaskBasedCompletionReport",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.Period?),typeof(global::System.DateOnly?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> ExportProductionReport(global::Torvevel.ParaMeter.Common.ProductionCategory reportType,global::Torvevel.ParaMeter.Common.Period? period,global::System.DateOnly? targetDate)
		{
			// Same inputs as GetProductionReport, but the reply is a non-generic IApiResponse. Any
			// exported content is not deserialized into a model here.
			object[] arguments = new object[] { reportType, period, targetDate };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"ExportProductionReport",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.ProductionCategory),typeof(global::Torvevel.ParaMeter.Common.Period?),typeof(global::System.DateOnly?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> ExportCompletionReport(global::Torvevel.ParaMeter.Common.ProductionCategory reportType,global::Torvevel.ParaMeter.Common.Period? period,global::System.DateOnly? targetDate)
		{
			// Mirrors ExportProductionReport with a different name string. The two blocks must
			// keep distinct names, since their type lists are identical.
			object[] arguments = new object[] { reportType, period, targetDate };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"ExportCompletionReport",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.ProductionCategory),typeof(global::Torvevel.ParaMeter.Common.Period?),typeof(global::System.DateOnly?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.Scheduling.BaseScheduleItemModel>>> GetScheduleItems(global::Torvevel.ParaMeter.Common.Enums.Scheduling.ScheduleItemType? typeFilter,bool? includeCancelled)
		{
			// typeFilter and includeCancelled are both nullable. Each is stored as a null entry or
			// as its boxed underlying value.
			object[] arguments = new object[] { typeFilter, includeCancelled };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.Scheduling.BaseScheduleItemModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetScheduleItems",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.Common.Enums.Scheduling.ScheduleItemType?),typeof(bool?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.Scheduling.BaseScheduleItemModel>>> GetScheduleForPeriod(global::System.DateOnly start,global::System.DateOnly end,global::Torvevel.ParaMeter.Common.Enums.Scheduling.ScheduleItemType? typeFilter,bool? includeCancelled)
		{
			// start and end are non-nullable DateOnly values. Nothing here checks that start
			// precedes end; both are boxed in the given order.
			object[] arguments = new object[] { start, end, typeFilter, includeCancelled };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.Scheduling.BaseScheduleItemModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetScheduleForPeriod",
					new global::System.Type[] { typeof(global::System.DateOnly),typeof(global::System.DateOnly),typeof(global::Torvevel.ParaMeter.Common.Enums.Scheduling.ScheduleItemType?),typeof(bool?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> CancelScheduledItem(string itemId)
		{
			// A single itemId string. The outcome is reported only through the non-generic
			// response.
			object[] arguments = new object[] { itemId };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"CancelScheduledItem",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> EditScheduleItem(string itemId,global::Torvevel.ParaMeter.API.Models.Requests.EditScheduleItemRequest body)
		{
			// itemId at index 0 and body at index 1 match the typeof list.
			object[] arguments = new object[] { itemId, body };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"EditScheduleItem",
					new global::System.Type[] { typeof(string),typeof(global::Torvevel.ParaMeter.API.Models.Requests.EditScheduleItemRequest) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> CreateScheduleItem(global::Torvevel.ParaMeter.API.Models.Requests.CreateScheduleItemRequest body)
		{
			// One request model. The reply carries no typed body.
			object[] arguments = new object[] { body };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"CreateScheduleItem",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Requests.CreateScheduleItemRequest) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.Scheduling.BaseScheduleItemModel>>> SearchScheduleItems(string query,global::System.DateOnly? from,global::System.DateOnly? to,global::Torvevel.ParaMeter.Common.Enums.Scheduling.ScheduleItemType? typeFilter,string parentId,bool? includeCancelled,int? take,int? skip)
		{
			// Eight arguments in declaration order. For example, ("wall", null, null, null, null,
			// false, 20, 40) yields that same sequence, with false, 20 and 40 boxed as bool, int
			// and int. Index 4 is parentId, a string, so it is placed between the nullable
			// typeFilter and includeCancelled entries.
			object[] arguments = new object[] { query, from, to, typeFilter, parentId, includeCancelled, take, skip };
			// The typeof list must list all eight types in the same order, including two
			// typeof(string) entries at positions 0 and 4 and two typeof(int?) entries at the end.
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.Scheduling.BaseScheduleItemModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"SearchScheduleItems",
					new global::System.Type[] { typeof(string),typeof(global::System.DateOnly?),typeof(global::System.DateOnly?),typeof(global::Torvevel.ParaMeter.Common.Enums.Scheduling.ScheduleItemType?),typeof(string),typeof(bool?),typeof(int?),typeof(int?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.CalendarEventModel>>> GetShippingEvents(global::System.DateOnly start,global::System.DateOnly end)
		{
			// start and end are boxed DateOnly values. The reply is a collection of
			// CalendarEventModel.
			object[] arguments = new object[] { start, end };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.CalendarEventModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetShippingEvents",
					new global::System.Type[] { typeof(global::System.DateOnly),typeof(global::System.DateOnly) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.TVInfoModel>> GetTvStatus()
		{
			// Parameterless. The reply deserializes into TVInfoModel.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.TVInfoModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetTvStatus",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.TvSlideModel>>> GetExtraSlides()
		{
			// Parameterless. The reply is a collection of TvSlideModel, the same model the later
			// CreateExtraSlide overload takes as input.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.TvSlideModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetExtraSlides",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<bool>> CreateExtraSlide(string id,string name,global::Torvevel.ParaMeter.Common.TvSlideType? type,bool? archived,global::System.Collections.Generic.IDictionary<string,object> parameters,StreamPart file)
		{
			// This is the first of two CreateExtraSlide overloads, resolved by its six-entry type
			// list. parameters is an IDictionary<string, object> placed at index 4, and file comes
			// last at index 5.
			object[] arguments = new object[] { id, name, type, archived, parameters, file };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<bool>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"CreateExtraSlide",
					new global::System.Type[] { typeof(string),typeof(string),typeof(global::Torvevel.ParaMeter.Common.TvSlideType?),typeof(bool?),typeof(global::System.Collections.Generic.IDictionary<string,object>),typeof(StreamPart) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> GetExtraSlideAttachment(string id)
		{
			// One id. The reply is a raw HttpResponseMessage, so the caller reads the attachment
			// from it and disposes it.
			object[] arguments = new object[] { id };
			return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetExtraSlideAttachment",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<bool>> ArchiveTvSlide(string id)
		{
			// One id. The reply body is read as a bool.
			object[] arguments = new object[] { id };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<bool>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"ArchiveTvSlide",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Units.UnitModel>> CreateUnit(global::Torvevel.ParaMeter.API.Models.Requests.CreateUnitManuallyRequest body)
		{
			// One request model. The reply is the created UnitModel.
			object[] arguments = new object[] { body };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Units.UnitModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"CreateUnit",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Requests.CreateUnitManuallyRequest) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Units.UnitModel>> GetUnitById(string id)
		{
			// One id. The reply is UnitModel, the same type CreateUnit returns.
			object[] arguments = new object[] { id };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Units.UnitModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetUnitById",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> GetUnitAttachment(string id,string name)
		{
			// id then name. The reply is a raw HttpResponseMessage.
			object[] arguments = new object[] { id, name };
			return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetUnitAttachment",
					new global::System.Type[] { typeof(string),typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> GetUnitPreview(string id,global::Torvevel.ParaMeter.Common.PreviewType? type)
		{
			// type is a nullable PreviewType. A null leaves index 1 null, and a value is boxed as
			// plain PreviewType.
			object[] arguments = new object[] { id, type };
			return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetUnitPreview",
					new global::System.Type[] { typeof(string),typeof(global::Torvevel.ParaMeter.Common.PreviewType?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>> ImportUnitAttachment(string id,string name,global::Torvevel.ParaMeter.Common.DesignFileType? type,StreamPart file)
		{
			// Four arguments: id, name, a nullable DesignFileType, then the file. The same
			// DesignFileType? appears in ImportProjectAttachment.
			object[] arguments = new object[] { id, name, type, file };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"ImportUnitAttachment",
					new global::System.Type[] { typeof(string),typeof(string),typeof(global::Torvevel.ParaMeter.Common.DesignFileType?),typeof(StreamPart) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> GetUnitPhotoFile(string id,string filename)
		{
			// id then filename. The photo comes back as a raw HttpResponseMessage.
			object[] arguments = new object[] { id, filename };
			return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetUnitPhotoFile",
					new global::System.Type[] { typeof(string),typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> AddUnitPhoto(string panelId,global::Torvevel.ParaMeter.Common.PhotoType? type,string userId,global::System.DateTimeOffset? captureTime,string description,StreamPart file)
		{
			// Six arguments starting with panelId. captureTime is a DateTimeOffset?, so an absent
			// time is a null entry, and a present one is boxed as a plain DateTimeOffset.
			object[] arguments = new object[] { panelId, type, userId, captureTime, description, file };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"AddUnitPhoto",
					new global::System.Type[] { typeof(string),typeof(global::Torvevel.ParaMeter.Common.PhotoType?),typeof(string),typeof(global::System.DateTimeOffset?),typeof(string),typeof(StreamPart) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> GetUnitBufferPhoto(string id)
		{
			// One id. The reply is a raw HttpResponseMessage.
			object[] arguments = new object[] { id };
			return await ((global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetUnitBufferPhoto",
					new global::System.Type[] { typeof(string) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.Notifications.NotificationSubscriptionModel>>> GetNotificationSubscriptions()
		{
			// Parameterless. The reply is a collection of NotificationSubscriptionModel.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.Notifications.NotificationSubscriptionModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetNotificationSubscriptions",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Notifications.NotificationSubscriptionModel>> CreateBrowserNotificationSubscription(global::Torvevel.ParaMeter.API.Models.Requests.CreateBrowserNotificationSubscriptionRequest body)
		{
			// One request model. The reply is a single NotificationSubscriptionModel, the same
			// element type returned by GetNotificationSubscriptions.
			object[] arguments = new object[] { body };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.Notifications.NotificationSubscriptionModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"CreateBrowserNotificationSubscription",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.Requests.CreateBrowserNotificationSubscriptionRequest) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.UserModel>>> GetUserList(bool? employed)
		{
			// employed is bool?. GetUserList(null) and GetUserList(false) produce different array
			// contents, a null entry versus a boxed false.
			object[] arguments = new object[] { employed };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.UserModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetUserList",
					new global::System.Type[] { typeof(bool?) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.DashboardComponentLayoutModel>> GetDashboardLayout()
		{
			// Parameterless. The reply deserializes into DashboardComponentLayoutModel.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.DashboardComponentLayoutModel>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetDashboardLayout",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.SimpleUserModel>>> GetEmployees()
		{
			// Parameterless. The reply is a collection of SimpleUserModel, a different element
			// type from GetUserList's UserModel.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<global::System.Collections.Generic.ICollection<Torvevel.ParaMeter.API.Models.SimpleUserModel>>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetEmployees",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.WeatherConditions>> GetCurrentWeather()
		{
			// Parameterless. The reply deserializes into WeatherConditions.
			object[] arguments = new object[] { };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<Torvevel.ParaMeter.API.Models.WeatherConditions>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"GetCurrentWeather",
					global::System.Type.EmptyTypes
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse<bool>> CreateExtraSlide(global::Torvevel.ParaMeter.API.Models.TvSlideModel model,StreamPart file)
		{
			// This is the second CreateExtraSlide overload. It passes the name "CreateExtraSlide"
			// again, and only the two-entry type list of TvSlideModel and StreamPart separates it
			// from the six-parameter form in the builder's lookup.
			object[] arguments = new object[] { model, file };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse<bool>>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"CreateExtraSlide",
					new global::System.Type[] { typeof(global::Torvevel.ParaMeter.API.Models.TvSlideModel),typeof(StreamPart) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	
		/// <inheritdoc />
		public async global::System.Threading.Tasks.Task<global::Refit.IApiResponse> AddAssetEventAttachment(string id,string eventId,global::Torvevel.ParaMeter.API.Models.Requests.UploadAssetEventAttachmentRequest req,StreamPart file)
		{
			// This is the second AddAssetEventAttachment overload. The request model at index 2
			// and StreamPart at index 3 are what distinguish it from the four-string version.
			object[] arguments = new object[] { id, eventId, req, file };
			return await ((global::System.Threading.Tasks.Task<global::Refit.IApiResponse>)
				((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod(
					"AddAssetEventAttachment",
					new global::System.Type[] { typeof(string),typeof(string),typeof(global::Torvevel.ParaMeter.API.Models.Requests.UploadAssetEventAttachmentRequest),typeof(StreamPart) }
				))(Client, arguments)).ConfigureAwait(false);
		}
	}
    }
}
