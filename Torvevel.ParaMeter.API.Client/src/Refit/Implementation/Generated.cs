/*
 * Implements IParaMeterClient by handing every call to Refit's request builder. Each method boxes
 * its arguments into an object array and pairs it with a static array of the declared parameter
 * types. With the method name, these let the builder pick the interface method and return a
 * function that sends the request over the held HttpClient. That function's untyped result is cast
 * to the Task type the interface declares and then awaited. Instances share only the HttpClient
 * and the builder, while the type arrays are static and shared by all instances. The class is
 * private to Generated, and callers reach it only through the factory that Generated's module
 * initializer registers with Refit.
 */
#pragma warning disable
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Refit;
namespace Refit.Implementation {
    internal static partial class Generated
    {
    /// <inheritdoc />
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [System.Diagnostics.DebuggerNonUserCode]
    [Torvevel.ParaMeter.API.ClientRefitInternalGenerated.Preserve]
    [System.Reflection.Obfuscation(Exclude = true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private class TorvevelParaMeterAPIClientIParaMeterClient : Torvevel.ParaMeter.API.Client.IParaMeterClient {
        /// <inheritdoc />
        public HttpClient Client { get; }
        /// <summary>
        /// The builder Refit made for the client interface. For each call it maps a method name
        /// plus parameter types to a function that builds and sends the request. It is readonly, so
        /// every call on this instance uses the one builder passed to the constructor.
        /// </summary>
        readonly IRequestBuilder requestBuilder;

        /// <inheritdoc />
        public TorvevelParaMeterAPIClientIParaMeterClient(HttpClient client, IRequestBuilder requestBuilder)
        {
            // Keeps the HttpClient that every method passes to the builder's function, so its base
            // address and handlers shape every request. No shown code disposes it, so ownership
            // stays with whoever created it.
            Client = client;
            // There is no null check. A null builder is only noticed on the first call, where
            // calling BuildRestResultFuncForMethod on it throws NullReferenceException.
            this.requestBuilder = requestBuilder;
        }

        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Units.UnitModel>> GetWorkUnit(string id, CancellationToken cancellationToken)
        {
            // Arguments go in the same order as the method's parameters, because the builder binds
            // them by position. Index 0 is the id and index 1 is the token, which Refit uses to
            // cancel the send rather than as request data.
            var arguments = new object[] { id, cancellationToken };
            // Invoking the builder's delegate with Client starts the request and returns an object
            // that is really the Task the interface declares. The cast must name that exact type
            // or it throws InvalidCastException. ConfigureAwait(false) lets the continuation run
            // without the caller's synchronization context.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Units.UnitModel>>)requestBuilder.BuildRestResultFuncForMethod("GetWorkUnit", _______typeParameters)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// Declared parameter types in signature order, which the builder uses with the name
        /// "GetWorkUnit" to find the interface method. Being static, the array is built once per
        /// type and shared by all instances, and no shown code writes to its elements.
        /// </summary>
        static readonly System.Type[] _______typeParameters = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<HttpResponseMessage> GetUnitPreview(string id, Torvevel.ParaMeter.Common.PreviewType type, CancellationToken cancellationToken)
        {
            // The PreviewType value is boxed into slot 1. Nothing here checks it, so a number
            // outside the enum's named members is passed on exactly as given.
            var arguments = new object[] { id, type, cancellationToken };
            // With an HttpResponseMessage result, Refit returns the raw response instead of a
            // wrapper. The caller must check StatusCode, read the content and dispose the message.
            return await ((Task<HttpResponseMessage>)requestBuilder.BuildRestResultFuncForMethod("GetUnitPreview", ________typeParameters0)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________typeParameters0 = new System.Type[] { typeof(string), typeof(Torvevel.ParaMeter.Common.PreviewType), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<HttpResponseMessage> GetUnitPhoto(string id, string fileName, CancellationToken cancellationToken)
        {
            // id and fileName are both strings, so the type match cannot catch them being swapped.
            // Only their positions tell the builder which value is which.
            var arguments = new object[] { id, fileName, cancellationToken };
            // The raw response is returned and the photo bytes stay in its content until the
            // caller reads them, so the message must not be disposed before that.
            return await ((Task<HttpResponseMessage>)requestBuilder.BuildRestResultFuncForMethod("GetUnitPhoto", _________typeParameters1)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________typeParameters1 = new System.Type[] { typeof(string), typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> ImportUnitPhoto(string id, StreamPart file, Torvevel.ParaMeter.Common.PhotoType? type, string userId, DateTimeOffset? captureTime, string description, CancellationToken cancellationToken)
        {
            // Seven slots mirror the seven parameters. A null type, captureTime or string becomes
            // a null element, while a set nullable is boxed as its underlying type; a PhotoType?
            // holding a value is stored as a plain PhotoType.
            var arguments = new object[] { id, file, type, userId, captureTime, description, cancellationToken };
            // The non-generic IApiResponse reports status and error details. Refit reports a
            // non-success status through it rather than throwing, so callers must check it.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("ImportUnitPhoto", __________typeParameters2)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// typeof(PhotoType?) and typeof(DateTimeOffset?) must stay nullable here. The boxed
        /// arguments lose that nullability and a null element has no type, so only this array
        /// carries the declared signature for the lookup.
        /// </summary>
        static readonly System.Type[] __________typeParameters2 = new System.Type[] { typeof(string), typeof(StreamPart), typeof(Torvevel.ParaMeter.Common.PhotoType?), typeof(string), typeof(DateTimeOffset?), typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> GetUnitBufferPhoto(string id, CancellationToken cancellationToken)
        {
            // This has the same id-plus-token layout as GetWorkUnit, but it is looked up by its
            // own name and type array.
            var arguments = new object[] { id, cancellationToken };
            // The declared result is the untyped IApiResponse, so no model type is named for
            // whatever body the server returns.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("GetUnitBufferPhoto", ___________typeParameters3)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________typeParameters3 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Units.UnitModel>> CreateUnitEvent(string unitId, Torvevel.ParaMeter.API.Models.Units.BaseEventModel baseEventModel, CancellationToken cancellationToken)
        {
            // A derived event instance can be passed, because the array stores it as object with
            // its runtime type intact. The type array still names BaseEventModel, so the lookup
            // matches the declared parameter.
            var arguments = new object[] { unitId, baseEventModel, cancellationToken };
            // The UnitModel arrives inside IApiResponse, so callers should check success before
            // reading the unit from Content.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Units.UnitModel>>)requestBuilder.BuildRestResultFuncForMethod("CreateUnitEvent", ____________typeParameters4)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ____________typeParameters4 = new System.Type[] { typeof(string), typeof(Torvevel.ParaMeter.API.Models.Units.BaseEventModel), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Units.UnitModel>> CreateUnitManually(Torvevel.ParaMeter.API.Models.Requests.CreateUnitManuallyRequest createUnitManuallyRequest, CancellationToken cancellationToken)
        {
            // The array holds the caller's request instance itself, not a copy, so the builder
            // sees whatever state the object has when it serializes it.
            var arguments = new object[] { createUnitManuallyRequest, cancellationToken };
            // Cancelling the token passed in slot 1 ends this await through the same task the
            // builder returns; no separate handling exists here.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Units.UnitModel>>)requestBuilder.BuildRestResultFuncForMethod("CreateUnitManually", _____________typeParameters5)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// This one-element-plus-token array is the only thing that ties the call to the
        /// CreateUnitManually overload. Its first entry must change if the request type in the
        /// interface does.
        /// </summary>
        static readonly System.Type[] _____________typeParameters5 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Requests.CreateUnitManuallyRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<HttpResponseMessage> GetWorkUnitAttachment(string id, string name, CancellationToken cancellationToken)
        {
            // The id comes before the name, and both are strings. Reordering them here would
            // silently send each value as the other parameter.
            var arguments = new object[] { id, name, cancellationToken };
            // The raw response comes back, so an error status reaches the caller only through the
            // message's StatusCode, never as an exception from this cast.
            return await ((Task<HttpResponseMessage>)requestBuilder.BuildRestResultFuncForMethod("GetWorkUnitAttachment", ______________typeParameters6)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// This array has the same content as GetUnitPhoto's array, but each method keeps its own
        /// field, so editing one signature does not affect the other.
        /// </summary>
        static readonly System.Type[] ______________typeParameters6 = new System.Type[] { typeof(string), typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>> ImportUnitFileAttachment(string id, StreamPart file, CancellationToken cancellationToken)
        {
            // file is a Refit StreamPart wrapping a stream. The stream is read when the request is
            // sent, so it must stay open and readable until this await finishes.
            var arguments = new object[] { id, file, cancellationToken };
            // The upload result is an ImportDataResponse inside IApiResponse. On failure, Error
            // carries the details and Content holds no result.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>>)requestBuilder.BuildRestResultFuncForMethod("ImportUnitFileAttachment", _______________typeParameters7)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// typeof(StreamPart) in the middle slot must match the interface's declared part type
        /// exactly; a plain Stream or a byte array here would not match.
        /// </summary>
        static readonly System.Type[] _______________typeParameters7 = new System.Type[] { typeof(string), typeof(StreamPart), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.WarningModel>>> GetBuildingWarnings(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // The body is deserialized as ICollection<WarningModel>. An empty JSON array gives an
            // empty collection, while a failed call leaves Content without one.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.WarningModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetBuildingWarnings", ________________typeParameters8)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________typeParameters8 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.UserModel>> GetUserById(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // The cast names UserModel. If the interface's return type changes, this cast must
            // change with it or every call fails at runtime.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.UserModel>>)requestBuilder.BuildRestResultFuncForMethod("GetUserById", _________________typeParameters9)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________________typeParameters9 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<HttpResponseMessage> GetUserPhoto(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // The raw message is returned, so the image content and its headers stay on it for the
            // caller to read and then dispose.
            return await ((Task<HttpResponseMessage>)requestBuilder.BuildRestResultFuncForMethod("GetUserPhoto", __________________typeParameters10)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] __________________typeParameters10 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.UserModel>> GetMyProfile(CancellationToken cancellationToken)
        {
            // The token is the only argument and Refit keeps it out of the request, so no argument
            // data goes into this call. Whose profile is returned is not decided by anything in
            // this method.
            var arguments = new object[] { cancellationToken };
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.UserModel>>)requestBuilder.BuildRestResultFuncForMethod("GetMyProfile", ___________________typeParameters11)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________________typeParameters11 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<HttpResponseMessage> GetMyProfilePhoto(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // This works like GetUserPhoto but has no id argument. The same duties to check status
            // and dispose the message fall on the caller.
            return await ((Task<HttpResponseMessage>)requestBuilder.BuildRestResultFuncForMethod("GetMyProfilePhoto", ____________________typeParameters12)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ____________________typeParameters12 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Notifications.NotificationSubscriptionModel>>> GetMyNotificationSubscriptions(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The element type is NotificationSubscriptionModel, the same type that the two create
            // methods below return one at a time.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Notifications.NotificationSubscriptionModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetMyNotificationSubscriptions", _____________________typeParameters13)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _____________________typeParameters13 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Notifications.NotificationSubscriptionModel>> CreateMobileNotificationSubscription(Torvevel.ParaMeter.API.Models.Requests.CreateMobileNotificationSubscriptionRequest createMobileNotificationSubscriptionRequest, CancellationToken cancellationToken)
        {
            // The single request object is the only data argument. A null request is stored as a
            // null element and is not rejected here.
            var arguments = new object[] { createMobileNotificationSubscriptionRequest, cancellationToken };
            // The mobile and browser create methods share a result type but are found by different
            // names and request types.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Notifications.NotificationSubscriptionModel>>)requestBuilder.BuildRestResultFuncForMethod("CreateMobileNotificationSubscription", ______________________typeParameters14)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ______________________typeParameters14 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Requests.CreateMobileNotificationSubscriptionRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Notifications.NotificationSubscriptionModel>> CreateBrowserNotificationSubscription(Torvevel.ParaMeter.API.Models.Requests.CreateBrowserNotificationSubscriptionRequest createBrowserNotificationSubscriptionRequest, CancellationToken cancellationToken)
        {
            var arguments = new object[] { createBrowserNotificationSubscriptionRequest, cancellationToken };
            // Returns the created subscription inside IApiResponse. Check success before using
            // Content, since a failed create leaves it without a subscription.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Notifications.NotificationSubscriptionModel>>)requestBuilder.BuildRestResultFuncForMethod("CreateBrowserNotificationSubscription", _______________________typeParameters15)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// This differs from the mobile array only in the request type at index 0.
        /// </summary>
        static readonly System.Type[] _______________________typeParameters15 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Requests.CreateBrowserNotificationSubscriptionRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Notifications.NotificationModel>>> ListRecentNotifications(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // Results arrive as ICollection<NotificationModel>, and nothing here limits, filters
            // or orders them.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Notifications.NotificationModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListRecentNotifications", ________________________typeParameters16)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________________typeParameters16 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.DashboardComponentLayoutModel>> GetMyDashboardLayout(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // A single DashboardComponentLayoutModel comes back wrapped; nothing in the arguments
            // selects which layout, since only the token is passed.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.DashboardComponentLayoutModel>>)requestBuilder.BuildRestResultFuncForMethod("GetMyDashboardLayout", _________________________typeParameters17)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________________________typeParameters17 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.UserModel>>> ListUsersFull(bool onlyEmployed, CancellationToken cancellationToken)
        {
            // onlyEmployed is a non-nullable bool, so it is always boxed as true or false and
            // always present, unlike the nullable flag in ListUsers.
            var arguments = new object[] { onlyEmployed, cancellationToken };
            // The elements are the full UserModel, while ListUsers returns SimpleUserModel, so the
            // two lists differ in shape as well as in filter.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.UserModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListUsersFull", __________________________typeParameters18)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] __________________________typeParameters18 = new System.Type[] { typeof(bool), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.SimpleUserModel>>> ListUsers(bool? employed, CancellationToken cancellationToken)
        {
            // employed is bool?, so the caller's three states reach the builder as a null element,
            // a boxed true or a boxed false.
            var arguments = new object[] { employed, cancellationToken };
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.SimpleUserModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListUsers", ___________________________typeParameters19)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// typeof(bool?) here differs from typeof(bool) in ListUsersFull. Making them the same
        /// would no longer reflect the two declared signatures, and the lookup would fail.
        /// </summary>
        static readonly System.Type[] ___________________________typeParameters19 = new System.Type[] { typeof(bool?), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> UpdatePackage(string id, Torvevel.ParaMeter.API.Models.Requests.UpdatePackageRequest updatePackageRequest, CancellationToken cancellationToken)
        {
            // The id string and the update request are separate slots, so the target id does not
            // have to be inside the request object.
            var arguments = new object[] { id, updatePackageRequest, cancellationToken };
            // Only success or failure comes back, with no updated package model; callers needing
            // the new state must fetch it again, for example with GetTrackedPackage.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdatePackage", ____________________________typeParameters20)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ____________________________typeParameters20 = new System.Type[] { typeof(string), typeof(Torvevel.ParaMeter.API.Models.Requests.UpdatePackageRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.PackageTrackingInfoModel>> GetTrackedPackage(string id, bool? forceRefresh, CancellationToken cancellationToken)
        {
            // A null forceRefresh stores a null element, while true or false is boxed as a plain
            // bool. No default is chosen here, so the null reaches the builder as is.
            var arguments = new object[] { id, forceRefresh, cancellationToken };
            // A single PackageTrackingInfoModel comes back inside IApiResponse, which is the same
            // element type ListShipments returns as a collection.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.PackageTrackingInfoModel>>)requestBuilder.BuildRestResultFuncForMethod("GetTrackedPackage", _____________________________typeParameters21)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _____________________________typeParameters21 = new System.Type[] { typeof(string), typeof(bool?), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.SimplePackageTrackingInfoModel>>> ListPackagesSimple(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The elements are SimplePackageTrackingInfoModel, the smaller shape; ListShipments
            // has the same token-only layout but returns full models.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.SimplePackageTrackingInfoModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListPackagesSimple", ______________________________typeParameters22)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ______________________________typeParameters22 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.PackageTrackingInfoModel>>> ListShipments(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // This shares ListPackagesSimple's argument layout exactly, so only the method name
            // and the cast's element type tell the two calls apart.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.PackageTrackingInfoModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListShipments", _______________________________typeParameters23)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _______________________________typeParameters23 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> TrackPackage(Torvevel.ParaMeter.API.Models.Requests.TrackPackageRequest trackPackageRequest, CancellationToken cancellationToken)
        {
            // The whole tracking request travels as one object at index 0; anything the server
            // needs must be set on it before the call.
            var arguments = new object[] { trackPackageRequest, cancellationToken };
            // No body model is declared for the result, so a caller learns only success and status
            // from the IApiResponse.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("TrackPackage", ________________________________typeParameters24)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________________________typeParameters24 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Requests.TrackPackageRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.PackageTracking.CarrierModel>>> GetPackageCarriers(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The elements are CarrierModel. This takes no filter argument, so nothing here
            // narrows the list.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.PackageTracking.CarrierModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetPackageCarriers", _________________________________typeParameters25)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________________________________typeParameters25 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> EditScheduleItem(Torvevel.ParaMeter.API.Models.Scheduling.BaseScheduleItemModel item, CancellationToken cancellationToken)
        {
            // The item is typed as BaseScheduleItemModel, and a derived item fits because the
            // array stores object. The lookup still uses the base type from the type array.
            var arguments = new object[] { item, cancellationToken };
            // Success is reported without returning the edited item, so callers keep their own
            // copy or fetch again with Search or ListScheduledItems.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("EditScheduleItem", __________________________________typeParameters26)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] __________________________________typeParameters26 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Scheduling.BaseScheduleItemModel), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Scheduling.BaseScheduleItemModel>>> Search(Torvevel.ParaMeter.API.Models.Queries.ScheduleSearchQuery scheduleSearchQuery, CancellationToken cancellationToken)
        {
            // One query object carries all search criteria. The interface's attributes, not this
            // method, decide whether Refit sends it as query values or as a body.
            var arguments = new object[] { scheduleSearchQuery, cancellationToken };
            // Results are typed as the base BaseScheduleItemModel. Any subtype detail depends on
            // how the serializer handles that base type.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Scheduling.BaseScheduleItemModel>>>)requestBuilder.BuildRestResultFuncForMethod("Search", ___________________________________typeParameters27)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________________________________typeParameters27 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Queries.ScheduleSearchQuery), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Scheduling.BaseScheduleItemModel>>> ListScheduledItemsForPeriod(DateOnly start, DateOnly end, bool includeCancelled, Torvevel.ParaMeter.Common.Enums.Scheduling.ScheduleItemType? filter, CancellationToken cancellationToken)
        {
            // Five slots hold start, end, includeCancelled, the nullable filter and the token.
            // Nothing here checks that start comes before end, so a reversed range is passed on as
            // given.
            var arguments = new object[] { start, end, includeCancelled, filter, cancellationToken };
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Scheduling.BaseScheduleItemModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListScheduledItemsForPeriod", ____________________________________typeParameters28)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// typeof(DateOnly) appears twice in a row, so the type match cannot tell start from end;
        /// only their order in the arguments array keeps them right.
        /// </summary>
        static readonly System.Type[] ____________________________________typeParameters28 = new System.Type[] { typeof(DateOnly), typeof(DateOnly), typeof(bool), typeof(Torvevel.ParaMeter.Common.Enums.Scheduling.ScheduleItemType?), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Scheduling.BaseScheduleItemModel>>> ListScheduledItems(bool includeCancelled, Torvevel.ParaMeter.Common.Enums.Scheduling.ScheduleItemType? filter, CancellationToken cancellationToken)
        {
            // This is the same filter pair as ListScheduledItemsForPeriod without the two dates. A
            // null filter stores a null element, and a set one is boxed as the plain enum.
            var arguments = new object[] { includeCancelled, filter, cancellationToken };
            // The result type is identical to ListScheduledItemsForPeriod, so switching between
            // the two methods changes only the arguments sent, not how results are read.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Scheduling.BaseScheduleItemModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListScheduledItems", _____________________________________typeParameters29)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _____________________________________typeParameters29 = new System.Type[] { typeof(bool), typeof(Torvevel.ParaMeter.Common.Enums.Scheduling.ScheduleItemType?), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> CreateScheduleItem(Torvevel.ParaMeter.API.Models.Requests.CreateScheduleItemRequest createScheduleItemRequest, CancellationToken cancellationToken)
        {
            // The creation data is one request object, stored by reference in slot 0.
            var arguments = new object[] { createScheduleItemRequest, cancellationToken };
            // No created item or id is returned, only the IApiResponse status, so finding the new
            // item means querying again.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("CreateScheduleItem", ______________________________________typeParameters30)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ______________________________________typeParameters30 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Requests.CreateScheduleItemRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> CancelScheduleItem(string id, CancellationToken cancellationToken)
        {
            // Only the id and the token go in; no reason or extra data travels with a cancel.
            var arguments = new object[] { id, cancellationToken };
            // The untyped IApiResponse reports whether the cancel succeeded. A non-success status
            // shows up in it instead of as an exception.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("CancelScheduleItem", _______________________________________typeParameters31)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _______________________________________typeParameters31 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Sales.SalesLeadModel>>> ListSalesLeads(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The elements are SalesLeadModel, and the only argument is the token.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Sales.SalesLeadModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListSalesLeads", ________________________________________typeParameters32)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________________________________typeParameters32 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> CreateSalesLead(Torvevel.ParaMeter.API.Models.Requests.CreateSalesLeadRequest createSalesLeadRequest, CancellationToken cancellationToken)
        {
            // The whole lead travels as one request object at index 0.
            var arguments = new object[] { createSalesLeadRequest, cancellationToken };
            // Only status comes back. The created lead is not returned, so callers must list again
            // with ListSalesLeads to see it.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("CreateSalesLead", _________________________________________typeParameters33)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________________________________________typeParameters33 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Requests.CreateSalesLeadRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.ProductionReportModel>> GetProductionReport(Torvevel.ParaMeter.Common.ProductionCategory reportType, Torvevel.ParaMeter.Common.Period period, DateOnly targetDate, CancellationToken cancellationToken)
        {
            // Three data slots hold the report type enum, the period enum and the target date,
            // each boxed because all are value types.
            var arguments = new object[] { reportType, period, targetDate, cancellationToken };
            // A ProductionReportModel comes back directly inside IApiResponse, while
            // StartExportProductionReport, which takes the same arguments, returns a
            // ContinuationResponse instead.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.ProductionReportModel>>)requestBuilder.BuildRestResultFuncForMethod("GetProductionReport", __________________________________________typeParameters34)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// This type array has the same content as StartExportProductionReport's and
        /// GetCompletionReport's, so only the method name tells these three signatures apart.
        /// </summary>
        static readonly System.Type[] __________________________________________typeParameters34 = new System.Type[] { typeof(Torvevel.ParaMeter.Common.ProductionCategory), typeof(Torvevel.ParaMeter.Common.Period), typeof(DateOnly), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ContinuationResponse>> StartExportProductionReport(Torvevel.ParaMeter.Common.ProductionCategory reportType, Torvevel.ParaMeter.Common.Period period, DateOnly targetDate, CancellationToken cancellationToken)
        {
            // The argument order is identical to GetProductionReport, so the same three values can
            // be passed to either method.
            var arguments = new object[] { reportType, period, targetDate, cancellationToken };
            // The result is a ContinuationResponse rather than the report. A job-status call such
            // as GetJobStatus with an id from it would be how the result is followed up, though
            // nothing here does that.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ContinuationResponse>>)requestBuilder.BuildRestResultFuncForMethod("StartExportProductionReport", ___________________________________________typeParameters35)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________________________________________typeParameters35 = new System.Type[] { typeof(Torvevel.ParaMeter.Common.ProductionCategory), typeof(Torvevel.ParaMeter.Common.Period), typeof(DateOnly), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Units.UnitModel>>> GetOutfeedHistory(Torvevel.ParaMeter.Common.OutfeedHistoryPeriod period, CancellationToken cancellationToken)
        {
            // The OutfeedHistoryPeriod enum is boxed into slot 0. It is a different enum from the
            // Period type used by the report methods.
            var arguments = new object[] { period, cancellationToken };
            // The elements are UnitModel. GetOutfeedHistoricProduction has the same signature and
            // result type and differs only in its name.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Units.UnitModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetOutfeedHistory", ____________________________________________typeParameters36)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// The content is identical to GetOutfeedHistoricProduction's array, so a name mix-up
        /// between the two would still type-match and silently call the other method.
        /// </summary>
        static readonly System.Type[] ____________________________________________typeParameters36 = new System.Type[] { typeof(Torvevel.ParaMeter.Common.OutfeedHistoryPeriod), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.ProductionReportModel>> GetCompletionReport(Torvevel.ParaMeter.Common.ProductionCategory reportType, Torvevel.ParaMeter.Common.Period period, DateOnly targetDate, CancellationToken cancellationToken)
        {
            // The report type, period and target date go in the same order as GetProductionReport,
            // and all three are boxed value types.
            var arguments = new object[] { reportType, period, targetDate, cancellationToken };
            // The result type is the same ProductionReportModel as GetProductionReport, so the
            // same reading code works for both results.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.ProductionReportModel>>)requestBuilder.BuildRestResultFuncForMethod("GetCompletionReport", _____________________________________________typeParameters37)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _____________________________________________typeParameters37 = new System.Type[] { typeof(Torvevel.ParaMeter.Common.ProductionCategory), typeof(Torvevel.ParaMeter.Common.Period), typeof(DateOnly), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.ProductionReportModel>> GetClosedWallTaskBasedProductionReport(Torvevel.ParaMeter.Common.Period period, DateOnly targetDate, CancellationToken cancellationToken)
        {
            // This takes no report-type argument, only period and target date, unlike the other
            // report methods.
            var arguments = new object[] { period, targetDate, cancellationToken };
            // A ProductionReportModel comes back wrapped, the same model type as the
            // category-based reports.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.ProductionReportModel>>)requestBuilder.BuildRestResultFuncForMethod("GetClosedWallTaskBasedProductionReport", ______________________________________________typeParameters38)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ______________________________________________typeParameters38 = new System.Type[] { typeof(Torvevel.ParaMeter.Common.Period), typeof(DateOnly), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.DevelopmentModel>> UpdateProject(string id, Torvevel.ParaMeter.API.Models.Requests.UpdateDevelopmentRequest updateDevelopmentRequest, CancellationToken cancellationToken)
        {
            // The id and the update request are separate slots; the id names the target and the
            // request carries the new values.
            var arguments = new object[] { id, updateDevelopmentRequest, cancellationToken };
            // The updated DevelopmentModel comes back inside IApiResponse, so callers can refresh
            // their copy from Content after checking success.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.DevelopmentModel>>)requestBuilder.BuildRestResultFuncForMethod("UpdateProject", _______________________________________________typeParameters39)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _______________________________________________typeParameters39 = new System.Type[] { typeof(string), typeof(Torvevel.ParaMeter.API.Models.Requests.UpdateDevelopmentRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.DevelopmentModel>> GetProject(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // A single DevelopmentModel comes back wrapped; check success before reading Content,
            // since a failed lookup leaves it without a model.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.DevelopmentModel>>)requestBuilder.BuildRestResultFuncForMethod("GetProject", ________________________________________________typeParameters40)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________________________________________typeParameters40 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.DevelopmentModel>>> ListProjects(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The elements are DevelopmentModel, the same type GetProject returns one at a time.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.DevelopmentModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListProjects", _________________________________________________typeParameters41)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________________________________________________typeParameters41 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.DevelopmentModel>> CreateProject(Torvevel.ParaMeter.API.Models.Requests.CreateDevelopmentRequest createDevelopmentRequest, CancellationToken cancellationToken)
        {
            // The creation request is the only data slot.
            var arguments = new object[] { createDevelopmentRequest, cancellationToken };
            // Unlike CreateSalesLead, this returns the created DevelopmentModel, so the new id can
            // be read from Content on success.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.DevelopmentModel>>)requestBuilder.BuildRestResultFuncForMethod("CreateProject", __________________________________________________typeParameters42)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] __________________________________________________typeParameters42 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Requests.CreateDevelopmentRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> UpdateProjectCoverPhoto(string id, StreamPart file, CancellationToken cancellationToken)
        {
            // The StreamPart is read when the request is sent, so its stream must stay readable
            // until this await completes.
            var arguments = new object[] { id, file, cancellationToken };
            // Only status comes back, and GetProjectCoverPhoto is the read-back path for the
            // uploaded image.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateProjectCoverPhoto", ___________________________________________________typeParameters43)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________________________________________________typeParameters43 = new System.Type[] { typeof(string), typeof(StreamPart), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<HttpResponseMessage> GetProjectCoverPhoto(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // The raw message carries the image; the caller checks StatusCode and disposes it
            // after reading.
            return await ((Task<HttpResponseMessage>)requestBuilder.BuildRestResultFuncForMethod("GetProjectCoverPhoto", ____________________________________________________typeParameters44)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ____________________________________________________typeParameters44 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Material.WeeklyCountModel>> SyncWeeklyCounts(Torvevel.ParaMeter.API.Models.Material.WeeklyCountModel weeklyCountModel, CancellationToken cancellationToken)
        {
            // The same WeeklyCountModel type is both sent and returned, and the array holds the
            // caller's instance, not a copy.
            var arguments = new object[] { weeklyCountModel, cancellationToken };
            // The returned WeeklyCountModel is a separate object from the one passed in, so
            // callers that want the server's version should use Content.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Material.WeeklyCountModel>>)requestBuilder.BuildRestResultFuncForMethod("SyncWeeklyCounts", _____________________________________________________typeParameters45)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _____________________________________________________typeParameters45 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Material.WeeklyCountModel), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Material.WeeklyCountItemModel>>> ListWeeklyCountableItems(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The elements are WeeklyCountItemModel, and only the token is passed.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Material.WeeklyCountItemModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListWeeklyCountableItems", ______________________________________________________typeParameters46)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ______________________________________________________typeParameters46 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Material.WeeklyCountModel>>> ListWeeklyCounts(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The elements are whole WeeklyCountModel entries; GetWeeklyCountForDate returns one
            // of the same type.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Material.WeeklyCountModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListWeeklyCounts", _______________________________________________________typeParameters47)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _______________________________________________________typeParameters47 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Material.WeeklyCountModel>> GetWeeklyCountForDate(DateOnly date, CancellationToken cancellationToken)
        {
            // The DateOnly is boxed into slot 0. The method does not adjust it, so whichever day
            // the caller passes is what the builder receives.
            var arguments = new object[] { date, cancellationToken };
            // A single WeeklyCountModel comes back wrapped, and a failed lookup shows as an error
            // in the IApiResponse.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Material.WeeklyCountModel>>)requestBuilder.BuildRestResultFuncForMethod("GetWeeklyCountForDate", ________________________________________________________typeParameters48)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________________________________________________typeParameters48 = new System.Type[] { typeof(DateOnly), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Material.MaterialStockReturnEntryModel>>> ListMaterialReturns(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The elements are MaterialStockReturnEntryModel, with no filter argument.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Material.MaterialStockReturnEntryModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListMaterialReturns", _________________________________________________________typeParameters49)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________________________________________________________typeParameters49 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Material.MaterialStockReturnEntryModel>> CreateMaterialReturn(Torvevel.ParaMeter.API.Models.Material.MaterialStockReturnEntryModel materialStockReturnEntryModel, CancellationToken cancellationToken)
        {
            // The entry model itself is sent, not a separate request type; the array holds the
            // caller's instance.
            var arguments = new object[] { materialStockReturnEntryModel, cancellationToken };
            // The returned entry is the server's result and may differ from the one sent, so read
            // the stored values from Content.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Material.MaterialStockReturnEntryModel>>)requestBuilder.BuildRestResultFuncForMethod("CreateMaterialReturn", __________________________________________________________typeParameters50)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] __________________________________________________________typeParameters50 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Material.MaterialStockReturnEntryModel), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Material.MaterialStockReturnEntryModel>> GetMaterialReturns(string id, CancellationToken cancellationToken)
        {
            // The name is plural but the signature takes one id, and the result below is a single
            // entry, not a collection.
            var arguments = new object[] { id, cancellationToken };
            // The result is typed as one MaterialStockReturnEntryModel, not a collection, despite
            // the method name.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Material.MaterialStockReturnEntryModel>>)requestBuilder.BuildRestResultFuncForMethod("GetMaterialReturns", ___________________________________________________________typeParameters51)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________________________________________________________typeParameters51 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.Common.Station>>> GetValidMaterialRequestStations(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The elements are the Station enum values themselves, so each item deserializes as an
            // enum, not an object.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.Common.Station>>>)requestBuilder.BuildRestResultFuncForMethod("GetValidMaterialRequestStations", ____________________________________________________________typeParameters52)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ____________________________________________________________typeParameters52 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Material.MaterialRequestEntryModel>>> ListOpenMaterialRequestsForStation(Torvevel.ParaMeter.Common.Station station, CancellationToken cancellationToken)
        {
            // The Station enum is boxed into slot 0, and nothing here checks it against the list
            // from GetValidMaterialRequestStations.
            var arguments = new object[] { station, cancellationToken };
            // The elements are MaterialRequestEntryModel, the same type ListMaterialRequests and
            // GetMaterialRequest return.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Material.MaterialRequestEntryModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListOpenMaterialRequestsForStation", _____________________________________________________________typeParameters53)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _____________________________________________________________typeParameters53 = new System.Type[] { typeof(Torvevel.ParaMeter.Common.Station), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Material.MaterialRequestEntryModel>>> ListMaterialRequests(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // This returns the same element type as ListOpenMaterialRequestsForStation but takes
            // no station, so no station filter is applied by this method.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Material.MaterialRequestEntryModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListMaterialRequests", ______________________________________________________________typeParameters54)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ______________________________________________________________typeParameters54 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Material.MaterialRequestEntryModel>> GetMaterialRequest(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // A single MaterialRequestEntryModel comes back wrapped; check success before reading
            // Content.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Material.MaterialRequestEntryModel>>)requestBuilder.BuildRestResultFuncForMethod("GetMaterialRequest", _______________________________________________________________typeParameters55)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _______________________________________________________________typeParameters55 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> CreateMultipleMaterialRequests(Torvevel.ParaMeter.API.Models.Requests.CreateMultipleMaterialRequestsRequest createMultipleMaterialRequestsRequest, CancellationToken cancellationToken)
        {
            // All the requests travel in one request object, so the whole batch is one HTTP call.
            var arguments = new object[] { createMultipleMaterialRequestsRequest, cancellationToken };
            // Only a single status comes back for the batch; no per-item results or created
            // entries are returned.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("CreateMultipleMaterialRequests", ________________________________________________________________typeParameters56)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________________________________________________________typeParameters56 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Requests.CreateMultipleMaterialRequestsRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Material.MaterialRequestEntryModel>> CreateMaterialRequest(Torvevel.ParaMeter.API.Models.Requests.CreateMaterialRequestRequest createMaterialRequestRequest, CancellationToken cancellationToken)
        {
            // The creation request is stored by reference in slot 0.
            var arguments = new object[] { createMaterialRequestRequest, cancellationToken };
            // Unlike CreateMultipleMaterialRequests, this returns the created entry, so its id is
            // available from Content on success.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Material.MaterialRequestEntryModel>>)requestBuilder.BuildRestResultFuncForMethod("CreateMaterialRequest", _________________________________________________________________typeParameters57)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________________________________________________________________typeParameters57 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Requests.CreateMaterialRequestRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> CancelMaterialRequest(string id, CancellationToken cancellationToken)
        {
            // Only the request id and the token are passed; no reason travels with the cancel.
            var arguments = new object[] { id, cancellationToken };
            // The outcome is reported only through the IApiResponse status.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("CancelMaterialRequest", __________________________________________________________________typeParameters58)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] __________________________________________________________________typeParameters58 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> AddMaterialRequestEvent(string materialRequestId, Torvevel.ParaMeter.API.Models.Requests.AddMaterialRequestEventRequest addMaterialRequestEventRequest, CancellationToken cancellationToken)
        {
            // The parent request id and the event payload are separate slots, so the id does not
            // have to be repeated inside the event request.
            var arguments = new object[] { materialRequestId, addMaterialRequestEventRequest, cancellationToken };
            // Only status comes back. To see the event applied, fetch the entry again with
            // GetMaterialRequest.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("AddMaterialRequestEvent", ___________________________________________________________________typeParameters59)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________________________________________________________________typeParameters59 = new System.Type[] { typeof(string), typeof(Torvevel.ParaMeter.API.Models.Requests.AddMaterialRequestEventRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Material.IStockMovementModel>>> ListMaterialMovements(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The element type is the interface IStockMovementModel. Deserializing into an
            // interface needs serializer support for choosing concrete types, which is configured
            // outside this method.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Material.IStockMovementModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListMaterialMovements", ____________________________________________________________________typeParameters60)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ____________________________________________________________________typeParameters60 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Material.MaterialModel>>> ListMaterials(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The elements are MaterialModel, and only the token is passed.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Material.MaterialModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListMaterials", _____________________________________________________________________typeParameters61)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _____________________________________________________________________typeParameters61 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> UpdateMaterialPartFilter(Torvevel.ParaMeter.API.Models.Requests.UpdateMaterialRequestPartFilterRequest updateMaterialRequestPartFilterRequest, CancellationToken cancellationToken)
        {
            // One request object carries the filter update, so the platform it applies to must be
            // set inside it; there is no separate platform argument here.
            var arguments = new object[] { updateMaterialRequestPartFilterRequest, cancellationToken };
            // Only status comes back; GetMaterialRequestPartFilter reads a platform's filter back.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateMaterialPartFilter", ______________________________________________________________________typeParameters62)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ______________________________________________________________________typeParameters62 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Requests.UpdateMaterialRequestPartFilterRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<string>>> GetMaterialRequestPartFilter(string platform, CancellationToken cancellationToken)
        {
            // The platform string is the only key. A null becomes a null element and is not
            // checked here.
            var arguments = new object[] { platform, cancellationToken };
            // The body is a plain ICollection<string>, and an empty list is a valid success
            // result, distinct from a failed call.
            return await ((Task<IApiResponse<ICollection<string>>>)requestBuilder.BuildRestResultFuncForMethod("GetMaterialRequestPartFilter", _______________________________________________________________________typeParameters63)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _______________________________________________________________________typeParameters63 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<IDictionary<string, ICollection<string>>>> GetMaterialRequestPartFilters(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The result is a dictionary of string keys to string collections.
            // GetMaterialRequestPartFilter returns one of those collections for a single key.
            return await ((Task<IApiResponse<IDictionary<string, ICollection<string>>>>)requestBuilder.BuildRestResultFuncForMethod("GetMaterialRequestPartFilters", ________________________________________________________________________typeParameters64)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________________________________________________________________typeParameters64 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.TimePerModeModel>> GetTimePerMode(DateOnly? targetDate, CancellationToken cancellationToken)
        {
            // A null targetDate stores a null element, while a set date is boxed as a plain
            // DateOnly. Nothing here substitutes a default date.
            var arguments = new object[] { targetDate, cancellationToken };
            // A single TimePerModeModel comes back inside IApiResponse.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.TimePerModeModel>>)requestBuilder.BuildRestResultFuncForMethod("GetTimePerMode", _________________________________________________________________________typeParameters65)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// typeof(DateOnly?) must stay nullable to match the declared parameter, even though a set
        /// value is boxed as plain DateOnly.
        /// </summary>
        static readonly System.Type[] _________________________________________________________________________typeParameters65 = new System.Type[] { typeof(DateOnly?), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.RobotCellFailedModel>> GetRbcFailed(Torvevel.ParaMeter.Common.Period period, DateOnly targetDate, int periods, CancellationToken cancellationToken)
        {
            // The slots are period, targetDate, periods and the token. For example, periods = 4 is
            // boxed as int 4 at index 2, and nothing here rejects zero or negative counts.
            var arguments = new object[] { period, targetDate, periods, cancellationToken };
            // A single RobotCellFailedModel comes back wrapped, not one model per period.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.RobotCellFailedModel>>)requestBuilder.BuildRestResultFuncForMethod("GetRbcFailed", __________________________________________________________________________typeParameters66)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// This has the same content as GetQcIssues' array, so only the name separates the two KPI
        /// lookups.
        /// </summary>
        static readonly System.Type[] __________________________________________________________________________typeParameters66 = new System.Type[] { typeof(Torvevel.ParaMeter.Common.Period), typeof(DateOnly), typeof(int), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.QcIssueKpiResult>> GetQcIssues(Torvevel.ParaMeter.Common.Period period, DateOnly targetDate, int periods, CancellationToken cancellationToken)
        {
            // The argument layout matches GetRbcFailed, so the same period, date and count can be
            // reused across both calls.
            var arguments = new object[] { period, targetDate, periods, cancellationToken };
            // The result type is QcIssueKpiResult, a different model from the robot-cell KPI
            // despite the identical arguments.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.QcIssueKpiResult>>)requestBuilder.BuildRestResultFuncForMethod("GetQcIssues", ___________________________________________________________________________typeParameters67)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________________________________________________________________________typeParameters67 = new System.Type[] { typeof(Torvevel.ParaMeter.Common.Period), typeof(DateOnly), typeof(int), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.LabourKpiModel>> GetTotalLabourCosts(string id, CancellationToken cancellationToken)
        {
            // The only data is the id string; a null id becomes a null element.
            var arguments = new object[] { id, cancellationToken };
            // A single LabourKpiModel comes back wrapped, while GetLabourCostBreakdown takes the
            // same id and returns a breakdown model instead.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.LabourKpiModel>>)requestBuilder.BuildRestResultFuncForMethod("GetTotalLabourCosts", ____________________________________________________________________________typeParameters68)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ____________________________________________________________________________typeParameters68 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.KPIs.LabourByPayPeriodModel>>> GetLabourCostsByPayPeriod(DateOnly targetDate, int periods, CancellationToken cancellationToken)
        {
            // The target date and the period count are boxed value types; for example, periods = 3
            // is stored as int 3 at index 1.
            var arguments = new object[] { targetDate, periods, cancellationToken };
            // The elements are LabourByPayPeriodModel. The number of items is whatever the server
            // returns and is not checked against the periods argument here.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.KPIs.LabourByPayPeriodModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetLabourCostsByPayPeriod", _____________________________________________________________________________typeParameters69)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _____________________________________________________________________________typeParameters69 = new System.Type[] { typeof(DateOnly), typeof(int), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.LabourBreakdownKpiModel>> GetLabourCostBreakdown(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // A single LabourBreakdownKpiModel comes back; the id layout is the same as
            // GetTotalLabourCosts.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.LabourBreakdownKpiModel>>)requestBuilder.BuildRestResultFuncForMethod("GetLabourCostBreakdown", ______________________________________________________________________________typeParameters70)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ______________________________________________________________________________typeParameters70 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Cashflow.ProjectCostByCategoryListItem>>> GetCostByCategoryList(Torvevel.ParaMeter.Common.Enums.ProjectCostType category, string id, CancellationToken cancellationToken)
        {
            // The ProjectCostType enum comes first and the id second, which is the reverse of most
            // methods here where the id leads.
            var arguments = new object[] { category, id, cancellationToken };
            // The elements are ProjectCostByCategoryListItem for the one category passed in.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Cashflow.ProjectCostByCategoryListItem>>>)requestBuilder.BuildRestResultFuncForMethod("GetCostByCategoryList", _______________________________________________________________________________typeParameters71)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// The enum type at index 0 and string at index 1 must keep the interface's order, or the
        /// lookup will not match.
        /// </summary>
        static readonly System.Type[] _______________________________________________________________________________typeParameters71 = new System.Type[] { typeof(Torvevel.ParaMeter.Common.Enums.ProjectCostType), typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<IDictionary<Torvevel.ParaMeter.Common.Enums.ProjectCostType, decimal>>> GetCostSumByCategory(string id, CancellationToken cancellationToken)
        {
            // Only the id is passed, with no category, because this call covers all categories at
            // once.
            var arguments = new object[] { id, cancellationToken };
            // The body is a dictionary from ProjectCostType to decimal. A category missing from it
            // has no entry; nothing here fills one with zero.
            return await ((Task<IApiResponse<IDictionary<Torvevel.ParaMeter.Common.Enums.ProjectCostType, decimal>>>)requestBuilder.BuildRestResultFuncForMethod("GetCostSumByCategory", ________________________________________________________________________________typeParameters72)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________________________________________________________________________typeParameters72 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.SimpleProductionMetric>> GetCompletionTotalByCategory(Torvevel.ParaMeter.Common.ProductionCategory category, Torvevel.ParaMeter.Common.Period period, DateOnly? targetDate, CancellationToken cancellationToken)
        {
            // The slots are category, period and nullable targetDate. A null date stores a null
            // element rather than a default date.
            var arguments = new object[] { category, period, targetDate, cancellationToken };
            // A single SimpleProductionMetric comes back for the one category.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.SimpleProductionMetric>>)requestBuilder.BuildRestResultFuncForMethod("GetCompletionTotalByCategory", _________________________________________________________________________________typeParameters73)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________________________________________________________________________________typeParameters73 = new System.Type[] { typeof(Torvevel.ParaMeter.Common.ProductionCategory), typeof(Torvevel.ParaMeter.Common.Period), typeof(DateOnly?), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.SimpleProductionMetricByProductionCategoryResult>> GetCompletionTotalByProductionCategoryAll(Torvevel.ParaMeter.Common.Period period, DateOnly? targetDate, CancellationToken cancellationToken)
        {
            // This is the same as GetCompletionTotalByCategory minus the category slot, since this
            // call covers all categories.
            var arguments = new object[] { period, targetDate, cancellationToken };
            // The result type groups metrics by production category instead of returning one
            // metric.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.SimpleProductionMetricByProductionCategoryResult>>)requestBuilder.BuildRestResultFuncForMethod("GetCompletionTotalByProductionCategoryAll", __________________________________________________________________________________typeParameters74)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] __________________________________________________________________________________typeParameters74 = new System.Type[] { typeof(Torvevel.ParaMeter.Common.Period), typeof(DateOnly?), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.SimpleProductionMetric>>> GetCompletionMetricsByCategory(Torvevel.ParaMeter.Common.ProductionCategory category, int periods, Torvevel.ParaMeter.Common.Period period, DateOnly? targetDate, CancellationToken cancellationToken)
        {
            // Here periods comes before period, unlike GetRbcFailed where the count follows the
            // date. For example, periods = 6 is boxed as int 6 at index 1.
            var arguments = new object[] { category, periods, period, targetDate, cancellationToken };
            // The result is a collection of SimpleProductionMetric for the one category. Its
            // length is not checked against periods here.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.SimpleProductionMetric>>>)requestBuilder.BuildRestResultFuncForMethod("GetCompletionMetricsByCategory", ___________________________________________________________________________________typeParameters75)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// typeof(int) at index 1 followed by the Period type at index 2 must keep this order to
        /// match the declared signature.
        /// </summary>
        static readonly System.Type[] ___________________________________________________________________________________typeParameters75 = new System.Type[] { typeof(Torvevel.ParaMeter.Common.ProductionCategory), typeof(int), typeof(Torvevel.ParaMeter.Common.Period), typeof(DateOnly?), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.SimpleProductionMetricsByProductionCategoryListResult>> GetCompletionMetricsByProductionCategoryAll(int periods, Torvevel.ParaMeter.Common.Period period, DateOnly? targetDate, CancellationToken cancellationToken)
        {
            // The layout matches GetCompletionMetricsByCategory without the category, so the count
            // is at index 0 here.
            var arguments = new object[] { periods, period, targetDate, cancellationToken };
            // One result object holds the metric lists for all production categories.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.SimpleProductionMetricsByProductionCategoryListResult>>)requestBuilder.BuildRestResultFuncForMethod("GetCompletionMetricsByProductionCategoryAll", ____________________________________________________________________________________typeParameters76)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ____________________________________________________________________________________typeParameters76 = new System.Type[] { typeof(int), typeof(Torvevel.ParaMeter.Common.Period), typeof(DateOnly?), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.ValueResult<TimeSpan>>> GetAverageTimeInStation(Torvevel.ParaMeter.Common.Station type, DateOnly? targetDate, CancellationToken cancellationToken)
        {
            // The parameter named type is a Station value; it is boxed at index 0 ahead of the
            // nullable date.
            var arguments = new object[] { type, targetDate, cancellationToken };
            // The value is wrapped as ValueResult<TimeSpan>, so the cast must keep the exact
            // generic argument TimeSpan.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.KPIs.ValueResult<TimeSpan>>>)requestBuilder.BuildRestResultFuncForMethod("GetAverageTimeInStation", _____________________________________________________________________________________typeParameters77)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _____________________________________________________________________________________typeParameters77 = new System.Type[] { typeof(Torvevel.ParaMeter.Common.Station), typeof(DateOnly?), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Jobs.JobStatusResult>> GetJobStatus(string jobId, CancellationToken cancellationToken)
        {
            // The only data is the jobId string, passed unchanged.
            var arguments = new object[] { jobId, cancellationToken };
            // A JobStatusResult comes back inside IApiResponse. Polling until a job is done is up
            // to the caller, since this method makes one request per call.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Jobs.JobStatusResult>>)requestBuilder.BuildRestResultFuncForMethod("GetJobStatus", ______________________________________________________________________________________typeParameters78)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ______________________________________________________________________________________typeParameters78 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<HttpResponseMessage> GetJobResultFile(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // The raw response carries the job's file, so the caller reads the content stream and
            // disposes the message.
            return await ((Task<HttpResponseMessage>)requestBuilder.BuildRestResultFuncForMethod("GetJobResultFile", _______________________________________________________________________________________typeParameters79)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _______________________________________________________________________________________typeParameters79 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<HttpResponseMessage> GetPdfFormTemplate(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // The template file comes back as a raw message. An unknown id shows up only as a
            // non-success StatusCode on it.
            return await ((Task<HttpResponseMessage>)requestBuilder.BuildRestResultFuncForMethod("GetPdfFormTemplate", ________________________________________________________________________________________typeParameters80)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________________________________________________________________________________typeParameters80 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Forms.FillableFormTemplateModel>>> ListPdfFormTemplates(string category, CancellationToken cancellationToken)
        {
            // A null category becomes a null element; nothing here turns it into an empty string.
            var arguments = new object[] { category, cancellationToken };
            // The elements are FillableFormTemplateModel entries describing templates, not the
            // files, which GetPdfFormTemplate fetches.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Forms.FillableFormTemplateModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListPdfFormTemplates", _________________________________________________________________________________________typeParameters81)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________________________________________________________________________________________typeParameters81 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> CreatePdfFormTemplate(string name, string category, string description, StreamPart file, CancellationToken cancellationToken)
        {
            // Three strings precede the StreamPart. Their order in this array is the only thing
            // keeping name, category and description apart, since all three are typeof(string).
            var arguments = new object[] { name, category, description, file, cancellationToken };
            // Only status comes back; the new template's id is not returned, so callers must list
            // again to find it.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("CreatePdfFormTemplate", __________________________________________________________________________________________typeParameters82)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// Three typeof(string) entries followed by typeof(StreamPart) must mirror the interface
        /// exactly for the lookup to succeed.
        /// </summary>
        static readonly System.Type[] __________________________________________________________________________________________typeParameters82 = new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(StreamPart), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<HttpResponseMessage> GetFormSubmission(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // The submission file comes back as a raw message for the caller to read and dispose.
            return await ((Task<HttpResponseMessage>)requestBuilder.BuildRestResultFuncForMethod("GetFormSubmission", ___________________________________________________________________________________________typeParameters83)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________________________________________________________________________________________typeParameters83 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Forms.FormSubmissionModel>>> ListFormSubmissions(string category, CancellationToken cancellationToken)
        {
            var arguments = new object[] { category, cancellationToken };
            // The elements are FormSubmissionModel; the category string works like
            // ListPdfFormTemplates' filter slot.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Forms.FormSubmissionModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListFormSubmissions", ____________________________________________________________________________________________typeParameters84)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ____________________________________________________________________________________________typeParameters84 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> CreateFormSubmission(string templateId, string submissionName, DateTimeOffset? creationDate, string submissionSource, StreamPart submissionFile, CancellationToken cancellationToken)
        {
            // Six slots include the nullable creationDate, where null stores a null element, and
            // the StreamPart, whose stream must stay readable until the await ends.
            var arguments = new object[] { templateId, submissionName, creationDate, submissionSource, submissionFile, cancellationToken };
            // Only status comes back; no submission id is returned.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("CreateFormSubmission", _____________________________________________________________________________________________typeParameters85)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// typeof(DateTimeOffset?) at index 2 sits between string slots; keeping it nullable is
        /// what matches the declared parameter.
        /// </summary>
        static readonly System.Type[] _____________________________________________________________________________________________typeParameters85 = new System.Type[] { typeof(string), typeof(string), typeof(DateTimeOffset?), typeof(string), typeof(StreamPart), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.OutfeedStatusModel>> GetOutfeedStatus(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // A single OutfeedStatusModel comes back wrapped, and only the token is passed.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.OutfeedStatusModel>>)requestBuilder.BuildRestResultFuncForMethod("GetOutfeedStatus", ______________________________________________________________________________________________typeParameters86)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ______________________________________________________________________________________________typeParameters86 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.LineStatusModel>> GetFactoryLineStatus(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // A single LineStatusModel comes back; this has the same token-only shape as
            // GetOutfeedStatus but uses a different model.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.LineStatusModel>>)requestBuilder.BuildRestResultFuncForMethod("GetFactoryLineStatus", _______________________________________________________________________________________________typeParameters87)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _______________________________________________________________________________________________typeParameters87 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Units.UnitModel>>> GetOutfeedHistoricProduction(Torvevel.ParaMeter.Common.OutfeedHistoryPeriod period, CancellationToken cancellationToken)
        {
            // This is the same boxed OutfeedHistoryPeriod layout as GetOutfeedHistory.
            var arguments = new object[] { period, cancellationToken };
            // The result type is the same UnitModel collection as GetOutfeedHistory, so results
            // from either can share handling code.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Units.UnitModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetOutfeedHistoricProduction", ________________________________________________________________________________________________typeParameters88)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________________________________________________________________________________________typeParameters88 = new System.Type[] { typeof(Torvevel.ParaMeter.Common.OutfeedHistoryPeriod), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> UpdateStationAssignment(Torvevel.ParaMeter.API.Models.Requests.UpdateStationAssignmentRequest updateStationAssignmentRequest, CancellationToken cancellationToken)
        {
            // The whole assignment change travels in one request object.
            var arguments = new object[] { updateStationAssignmentRequest, cancellationToken };
            // Only status comes back. Use ListStationAssignments to read the new state.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateStationAssignment", _________________________________________________________________________________________________typeParameters89)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________________________________________________________________________________________________typeParameters89 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Requests.UpdateStationAssignmentRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<IDictionary<Torvevel.ParaMeter.Common.Station, ICollection<Torvevel.ParaMeter.API.Models.Units.UnitModel>>>> ListStationAssignments(IEnumerable<Torvevel.ParaMeter.Common.Station> stations, CancellationToken cancellationToken)
        {
            // The stations sequence is stored as given and not enumerated here. A lazy sequence is
            // therefore evaluated when the builder formats it, not when this array is made.
            var arguments = new object[] { stations, cancellationToken };
            // The result is a dictionary keyed by Station. Stations with no units may be missing
            // or map to empty collections, depending on the response; nothing here fills gaps.
            return await ((Task<IApiResponse<IDictionary<Torvevel.ParaMeter.Common.Station, ICollection<Torvevel.ParaMeter.API.Models.Units.UnitModel>>>>)requestBuilder.BuildRestResultFuncForMethod("ListStationAssignments", __________________________________________________________________________________________________typeParameters90)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// The declared type is IEnumerable&lt;Station&gt;, so a list or array argument still
        /// matches, because the lookup uses this array, not the argument's runtime type.
        /// </summary>
        static readonly System.Type[] __________________________________________________________________________________________________typeParameters90 = new System.Type[] { typeof(IEnumerable<Torvevel.ParaMeter.Common.Station>), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Units.UnitModel>>> GetStationAssignmentHistory(Torvevel.ParaMeter.Common.Station station, int limit, DateTimeOffset? fromTimestamp, CancellationToken cancellationToken)
        {
            // The slots are station, limit and nullable fromTimestamp. For example, limit = 50 is
            // boxed as int 50 at index 1, and a null fromTimestamp becomes a null element.
            var arguments = new object[] { station, limit, fromTimestamp, cancellationToken };
            // The elements are UnitModel. Nothing here checks the count returned against limit.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Units.UnitModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetStationAssignmentHistory", ___________________________________________________________________________________________________typeParameters91)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________________________________________________________________________________________________typeParameters91 = new System.Type[] { typeof(Torvevel.ParaMeter.Common.Station), typeof(int), typeof(DateTimeOffset?), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.FactoryOverview.FactoryOverviewLayoutModel>> GetFactoryOverview(string layoutName, CancellationToken cancellationToken)
        {
            // layoutName is the only data argument. A null name becomes a null element and is not
            // replaced by a default here.
            var arguments = new object[] { layoutName, cancellationToken };
            // A single FactoryOverviewLayoutModel comes back inside IApiResponse.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.FactoryOverview.FactoryOverviewLayoutModel>>)requestBuilder.BuildRestResultFuncForMethod("GetFactoryOverview", ____________________________________________________________________________________________________typeParameters92)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ____________________________________________________________________________________________________typeParameters92 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.TVInfoModel>> GetDisplayStatus(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // A TVInfoModel comes back wrapped, and only the token is passed.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.TVInfoModel>>)requestBuilder.BuildRestResultFuncForMethod("GetDisplayStatus", _____________________________________________________________________________________________________typeParameters93)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _____________________________________________________________________________________________________typeParameters93 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.TvSlideModel>>> ListSlides(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The elements are TvSlideModel. Nothing here filters out archived slides.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.TvSlideModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListSlides", ______________________________________________________________________________________________________typeParameters94)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ______________________________________________________________________________________________________typeParameters94 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> CreateSlide(string name, Torvevel.ParaMeter.Common.TvSlideType? type, bool? archived, StreamPart file, CancellationToken cancellationToken)
        {
            // A null type or archived value stores a null element, while a set one is boxed as the
            // plain enum or bool. The file part is read when the request is sent.
            var arguments = new object[] { name, type, archived, file, cancellationToken };
            // Only status comes back; find the created slide through ListSlides.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("CreateSlide", _______________________________________________________________________________________________________typeParameters95)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// Both typeof(TvSlideType?) and typeof(bool?) must stay nullable to match the declared
        /// parameters.
        /// </summary>
        static readonly System.Type[] _______________________________________________________________________________________________________typeParameters95 = new System.Type[] { typeof(string), typeof(Torvevel.ParaMeter.Common.TvSlideType?), typeof(bool?), typeof(StreamPart), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<HttpResponseMessage> GetSlideAttachment(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // The slide file comes back as a raw message; the caller checks StatusCode, reads the
            // content and disposes it.
            return await ((Task<HttpResponseMessage>)requestBuilder.BuildRestResultFuncForMethod("GetSlideAttachment", ________________________________________________________________________________________________________typeParameters96)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________________________________________________________________________________________________typeParameters96 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> ArchiveSlide(string id, CancellationToken cancellationToken)
        {
            // Only the id goes in; the call carries no archived flag, unlike CreateSlide.
            var arguments = new object[] { id, cancellationToken };
            // The outcome is reported only through the IApiResponse status.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("ArchiveSlide", _________________________________________________________________________________________________________typeParameters97)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________________________________________________________________________________________________________typeParameters97 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> ReassignDevice(string id, Torvevel.ParaMeter.API.Models.Requests.ReassignDeviceRequest reassignDeviceRequest, CancellationToken cancellationToken)
        {
            // The device id and the reassignment request are separate slots.
            var arguments = new object[] { id, reassignDeviceRequest, cancellationToken };
            // Only status comes back; re-read the device with GetDevice to see the new assignment.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("ReassignDevice", __________________________________________________________________________________________________________typeParameters98)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] __________________________________________________________________________________________________________typeParameters98 = new System.Type[] { typeof(string), typeof(Torvevel.ParaMeter.API.Models.Requests.ReassignDeviceRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.DeviceModel>> GetDevice(string macAddress, string id, CancellationToken cancellationToken)
        {
            // Both lookup keys are strings, with macAddress first and id second. Their order here
            // is the only thing that keeps them apart, and either may be null.
            var arguments = new object[] { macAddress, id, cancellationToken };
            // A single DeviceModel comes back wrapped. What happens when both keys, or neither,
            // are set is not decided in this method.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.DeviceModel>>)requestBuilder.BuildRestResultFuncForMethod("GetDevice", ___________________________________________________________________________________________________________typeParameters99)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________________________________________________________________________________________________________typeParameters99 = new System.Type[] { typeof(string), typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.DeviceModel>>> ListDevices(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The elements are DeviceModel, and only the token is passed.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.DeviceModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListDevices", ____________________________________________________________________________________________________________typeParameters100)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ____________________________________________________________________________________________________________typeParameters100 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> CreateDevice(Torvevel.ParaMeter.API.Models.Requests.CreateDeviceRequest createDeviceRequest, CancellationToken cancellationToken)
        {
            // The device to create travels as one request object.
            var arguments = new object[] { createDeviceRequest, cancellationToken };
            // Only status comes back; no created device is returned.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("CreateDevice", _____________________________________________________________________________________________________________typeParameters101)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _____________________________________________________________________________________________________________typeParameters101 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Requests.CreateDeviceRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Cashflow.ProjectCostEntryModel>>> ListCostItems(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // The elements are ProjectCostEntryModel for the given id.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Cashflow.ProjectCostEntryModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListCostItems", ______________________________________________________________________________________________________________typeParameters102)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ______________________________________________________________________________________________________________typeParameters102 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.BasicBuildingModel>> UpdateBuilding(string id, Torvevel.ParaMeter.API.Models.Requests.UpdateBuildingRequest updateBuildingRequest, CancellationToken cancellationToken)
        {
            // The id and the update request are separate slots; the id selects the building to
            // change.
            var arguments = new object[] { id, updateBuildingRequest, cancellationToken };
            // The updated building comes back as BasicBuildingModel, a lighter type than the
            // BuildingModel that GetBuilding returns.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.BasicBuildingModel>>)requestBuilder.BuildRestResultFuncForMethod("UpdateBuilding", _______________________________________________________________________________________________________________typeParameters103)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _______________________________________________________________________________________________________________typeParameters103 = new System.Type[] { typeof(string), typeof(Torvevel.ParaMeter.API.Models.Requests.UpdateBuildingRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.BuildingProgressModel>>> GetBuildingListWithMetrics(bool includeArchived, CancellationToken cancellationToken)
        {
            // includeArchived is a plain bool, so it is always sent as true or false, never null.
            var arguments = new object[] { includeArchived, cancellationToken };
            // The elements are BuildingProgressModel, the same type GetBuildingMetrics returns for
            // one building.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.BuildingProgressModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetBuildingListWithMetrics", ________________________________________________________________________________________________________________typeParameters104)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________________________________________________________________________________________________________typeParameters104 = new System.Type[] { typeof(bool), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.BuildingProgressModel>> GetBuildingMetrics(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // A single BuildingProgressModel comes back wrapped.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.BuildingProgressModel>>)requestBuilder.BuildRestResultFuncForMethod("GetBuildingMetrics", _________________________________________________________________________________________________________________typeParameters105)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________________________________________________________________________________________________________________typeParameters105 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.BasicBuildingModel>>> ListBuildings(Torvevel.ParaMeter.API.Models.Requests.BuildingSearchTypeFilter? type, bool? includeProduced, CancellationToken cancellationToken)
        {
            // Both filters are nullable. A null type or includeProduced stores a null element, and
            // a set value is boxed as its plain enum or bool.
            var arguments = new object[] { type, includeProduced, cancellationToken };
            // The elements are BasicBuildingModel, not the full BuildingModel.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.BasicBuildingModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListBuildings", __________________________________________________________________________________________________________________typeParameters106)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// Both nullable types must keep the ? to match the declared signature.
        /// </summary>
        static readonly System.Type[] __________________________________________________________________________________________________________________typeParameters106 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Requests.BuildingSearchTypeFilter?), typeof(bool?), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.BuildingModel>> GetBuilding(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // The full BuildingModel comes back wrapped; check success before reading Content.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.BuildingModel>>)requestBuilder.BuildRestResultFuncForMethod("GetBuilding", ___________________________________________________________________________________________________________________typeParameters107)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________________________________________________________________________________________________________________typeParameters107 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> ExportBuildingPhotos(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // Only status comes back. No export file is returned by this call, so any result must
            // be fetched another way.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("ExportBuildingPhotos", ____________________________________________________________________________________________________________________typeParameters108)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ____________________________________________________________________________________________________________________typeParameters108 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> ExportCdtProject(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // This has the same id-only layout and untyped result as ExportBuildingPhotos, and it
            // is distinguished only by name.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("ExportCdtProject", _____________________________________________________________________________________________________________________typeParameters109)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _____________________________________________________________________________________________________________________typeParameters109 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.BuildingModel>> CreateBuilding(Torvevel.ParaMeter.API.Models.Requests.CreateBuildingRequest createBuildingRequest, CancellationToken cancellationToken)
        {
            // The creation request is stored by reference in slot 0.
            var arguments = new object[] { createBuildingRequest, cancellationToken };
            // The created building comes back as BuildingModel, so its id is available from
            // Content on success.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.BuildingModel>>)requestBuilder.BuildRestResultFuncForMethod("CreateBuilding", ______________________________________________________________________________________________________________________typeParameters110)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ______________________________________________________________________________________________________________________typeParameters110 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Requests.CreateBuildingRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> UpdateBuildingCoverPhoto(string id, StreamPart file, CancellationToken cancellationToken)
        {
            // The StreamPart's stream must stay readable until this await completes, since it is
            // read during the send.
            var arguments = new object[] { id, file, cancellationToken };
            // Only status comes back; GetBuildingCoverPhoto reads the image back.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateBuildingCoverPhoto", _______________________________________________________________________________________________________________________typeParameters111)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _______________________________________________________________________________________________________________________typeParameters111 = new System.Type[] { typeof(string), typeof(StreamPart), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<HttpResponseMessage> GetBuildingCoverPhoto(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // The raw message carries the cover image for the caller to read and dispose.
            return await ((Task<HttpResponseMessage>)requestBuilder.BuildRestResultFuncForMethod("GetBuildingCoverPhoto", ________________________________________________________________________________________________________________________typeParameters112)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________________________________________________________________________________________________________________typeParameters112 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> SignOffBuildingBundle(string buildingId, string bundleName, Torvevel.ParaMeter.API.Models.Requests.OutfeedBundleSignOffRequest outfeedBundleSignOffRequest, CancellationToken cancellationToken)
        {
            // Two strings lead: buildingId, then bundleName. Since both are typeof(string), only
            // their order here keeps them apart, and the sign-off request follows.
            var arguments = new object[] { buildingId, bundleName, outfeedBundleSignOffRequest, cancellationToken };
            // Only status comes back, with no signed-off model returned.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("SignOffBuildingBundle", _________________________________________________________________________________________________________________________typeParameters113)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________________________________________________________________________________________________________________________typeParameters113 = new System.Type[] { typeof(string), typeof(string), typeof(Torvevel.ParaMeter.API.Models.Requests.OutfeedBundleSignOffRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<HttpResponseMessage> GetBuildingBundleLayout(string buildingId, string bundleName, CancellationToken cancellationToken)
        {
            // buildingId and bundleName are in the same order as SignOffBuildingBundle, so the
            // same pair can be passed to both methods.
            var arguments = new object[] { buildingId, bundleName, cancellationToken };
            // The layout comes back as a raw message for the caller to read and dispose.
            return await ((Task<HttpResponseMessage>)requestBuilder.BuildRestResultFuncForMethod("GetBuildingBundleLayout", __________________________________________________________________________________________________________________________typeParameters114)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] __________________________________________________________________________________________________________________________typeParameters114 = new System.Type[] { typeof(string), typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<HttpResponseMessage> GetBuildingAttachment(string id, string fileName, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, fileName, cancellationToken };
            // The id and fileName are both strings, so a swap would not be caught by the type
            // match.
            return await ((Task<HttpResponseMessage>)requestBuilder.BuildRestResultFuncForMethod("GetBuildingAttachment", ___________________________________________________________________________________________________________________________typeParameters115)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________________________________________________________________________________________________________________________typeParameters115 = new System.Type[] { typeof(string), typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>> ImportBuildingAttachment(string buildingId, Torvevel.ParaMeter.Common.DesignFileType type, string fileName, bool? bulk, StreamPart file, CancellationToken cancellationToken)
        {
            // The slots are buildingId, the DesignFileType enum, fileName, nullable bulk and the
            // file part. A null bulk stores a null element, and a set value is boxed as plain
            // bool.
            var arguments = new object[] { buildingId, type, fileName, bulk, file, cancellationToken };
            // The result is an ImportDataResponse inside IApiResponse, the same result type as
            // ImportUnitFileAttachment.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>>)requestBuilder.BuildRestResultFuncForMethod("ImportBuildingAttachment", ____________________________________________________________________________________________________________________________typeParameters116)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// The types mix string, enum, string, bool? and StreamPart, and all five must keep the
        /// interface's order for the lookup.
        /// </summary>
        static readonly System.Type[] ____________________________________________________________________________________________________________________________typeParameters116 = new System.Type[] { typeof(string), typeof(Torvevel.ParaMeter.Common.DesignFileType), typeof(string), typeof(bool?), typeof(StreamPart), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> TestAuthenticated(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // Only the status in the IApiResponse matters here. A non-success status shows up in
            // it rather than as an exception.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("TestAuthenticated", ________________________________________________________________________________________________________________________________typeParameters117)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________________________________________________________________________________________________________________________typeParameters117 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> IsAuthorizedForCategory(string category, CancellationToken cancellationToken)
        {
            // The category string is the only data argument.
            var arguments = new object[] { category, cancellationToken };
            // The answer is carried by the IApiResponse status alone, since there is no body
            // model.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("IsAuthorizedForCategory", _________________________________________________________________________________________________________________________typeParameters118)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________________________________________________________________________________________________________________________typeParameters118 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Assets.AssetModel>> UpdateAsset(Torvevel.ParaMeter.API.Models.Requests.UpdateAssetRequest updateAssetRequest, CancellationToken cancellationToken)
        {
            // The update request is the only data slot, so the asset id must be inside it; there
            // is no separate id argument.
            var arguments = new object[] { updateAssetRequest, cancellationToken };
            // The updated asset comes back as AssetModel on success.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Assets.AssetModel>>)requestBuilder.BuildRestResultFuncForMethod("UpdateAsset", __________________________________________________________________________________________________________________________typeParameters119)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] __________________________________________________________________________________________________________________________typeParameters119 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Requests.UpdateAssetRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<string>>> ListTechAssetCategories(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The body is a plain ICollection<string>. An empty list means success with no
            // categories, unlike a failed call.
            return await ((Task<IApiResponse<ICollection<string>>>)requestBuilder.BuildRestResultFuncForMethod("ListTechAssetCategories", ___________________________________________________________________________________________________________________________typeParameters120)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________________________________________________________________________________________________________________________typeParameters120 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Assets.TechAssetModel>>> ListTechAssets(string type, CancellationToken cancellationToken)
        {
            // The type string selects tech assets. A null becomes a null element and is not
            // checked here.
            var arguments = new object[] { type, cancellationToken };
            // The elements are TechAssetModel.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Assets.TechAssetModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListTechAssets", ____________________________________________________________________________________________________________________________typeParameters121)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ____________________________________________________________________________________________________________________________typeParameters121 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Assets.TechAssetModel>> CreateTechAsset(Torvevel.ParaMeter.API.Models.Assets.TechAssetModel techAssetModel, CancellationToken cancellationToken)
        {
            // The model itself is sent as the create payload, and the array holds the caller's
            // instance.
            var arguments = new object[] { techAssetModel, cancellationToken };
            // The created TechAssetModel comes back as a separate object, so read the server's
            // values from Content.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Assets.TechAssetModel>>)requestBuilder.BuildRestResultFuncForMethod("CreateTechAsset", _____________________________________________________________________________________________________________________________typeParameters122)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _____________________________________________________________________________________________________________________________typeParameters122 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Assets.TechAssetModel), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Assets.AssetModel>> GetAsset(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // A single AssetModel comes back wrapped, the same type UpdateAsset returns.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Assets.AssetModel>>)requestBuilder.BuildRestResultFuncForMethod("GetAsset", ______________________________________________________________________________________________________________________________typeParameters123)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ______________________________________________________________________________________________________________________________typeParameters123 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> UpdateAssetPhoto(string id, StreamPart file, CancellationToken cancellationToken)
        {
            // The photo part's stream is read during the send, so it must not be closed before
            // this await ends.
            var arguments = new object[] { id, file, cancellationToken };
            // Only status comes back; GetAssetPhoto reads the image back.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateAssetPhoto", _______________________________________________________________________________________________________________________________typeParameters124)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _______________________________________________________________________________________________________________________________typeParameters124 = new System.Type[] { typeof(string), typeof(StreamPart), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<HttpResponseMessage> GetAssetPhoto(string id, CancellationToken cancellationToken)
        {
            var arguments = new object[] { id, cancellationToken };
            // The raw message carries the photo; the caller checks StatusCode and disposes it.
            return await ((Task<HttpResponseMessage>)requestBuilder.BuildRestResultFuncForMethod("GetAssetPhoto", ________________________________________________________________________________________________________________________________typeParameters125)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________________________________________________________________________________________________________________________typeParameters125 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.LocationEntryModel>>> TorvevelParaMeterServicesAPIFeaturesAssetsLocationsEndpoint(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The method name string must match this long interface method name exactly, since it
            // is the key the builder uses to find the method.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.LocationEntryModel>>>)requestBuilder.BuildRestResultFuncForMethod("TorvevelParaMeterServicesAPIFeaturesAssetsLocationsEndpoint", _________________________________________________________________________________________________________________________________typeParameters126)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________________________________________________________________________________________________________________________________typeParameters126 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Assets.AssetModel>>> ListAssets(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The elements are AssetModel, and only the token is passed.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Assets.AssetModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListAssets", __________________________________________________________________________________________________________________________________typeParameters127)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] __________________________________________________________________________________________________________________________________typeParameters127 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Assets.FleetAssetModel>>> ListFleet(bool? refresh, CancellationToken cancellationToken)
        {
            // A null refresh stores a null element, while true or false is boxed as a plain bool.
            var arguments = new object[] { refresh, cancellationToken };
            // The elements are FleetAssetModel, the same type CreateFleetAsset returns.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.Assets.FleetAssetModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListFleet", ___________________________________________________________________________________________________________________________________typeParameters128)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________________________________________________________________________________________________________________________________typeParameters128 = new System.Type[] { typeof(bool?), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Assets.FleetAssetModel>> CreateFleetAsset(Torvevel.ParaMeter.API.Models.Requests.CreateFleetAssetRequest createFleetAssetRequest, CancellationToken cancellationToken)
        {
            // The fleet asset data travels as one request object.
            var arguments = new object[] { createFleetAssetRequest, cancellationToken };
            // The created FleetAssetModel comes back, so its id is readable from Content on
            // success.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Assets.FleetAssetModel>>)requestBuilder.BuildRestResultFuncForMethod("CreateFleetAsset", ____________________________________________________________________________________________________________________________________typeParameters129)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ____________________________________________________________________________________________________________________________________typeParameters129 = new System.Type[] { typeof(Torvevel.ParaMeter.API.Models.Requests.CreateFleetAssetRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> AddAssetEvent(string assetId, Torvevel.ParaMeter.API.Models.Requests.CreateAssetEventRequest createAssetEventRequest, CancellationToken cancellationToken)
        {
            // assetId and the event request are separate slots; the event does not need to carry
            // the asset id.
            var arguments = new object[] { assetId, createAssetEventRequest, cancellationToken };
            // Only status comes back, and no event id is returned. ImportEventAttachment needs an
            // eventId, which must come from elsewhere.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("AddAssetEvent", _____________________________________________________________________________________________________________________________________typeParameters130)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _____________________________________________________________________________________________________________________________________typeParameters130 = new System.Type[] { typeof(string), typeof(Torvevel.ParaMeter.API.Models.Requests.CreateAssetEventRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<HttpResponseMessage> GetEventAttachment(string assetId, string eventId, string fileName, CancellationToken cancellationToken)
        {
            // Three strings are passed in order: assetId, eventId and fileName. None can be told
            // apart by type, so their positions here are what binds them.
            var arguments = new object[] { assetId, eventId, fileName, cancellationToken };
            // The attachment comes back as a raw message for the caller to read and dispose.
            return await ((Task<HttpResponseMessage>)requestBuilder.BuildRestResultFuncForMethod("GetEventAttachment", ______________________________________________________________________________________________________________________________________typeParameters131)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ______________________________________________________________________________________________________________________________________typeParameters131 = new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> ImportEventAttachment(string assetId, string eventId, string description, string fileExtension, StreamPart file, CancellationToken cancellationToken)
        {
            // Four strings precede the StreamPart: assetId, eventId, description and
            // fileExtension. Their order alone keeps them apart, and the stream must stay readable
            // until the await ends.
            var arguments = new object[] { assetId, eventId, description, fileExtension, file, cancellationToken };
            // Only status comes back.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("ImportEventAttachment", _______________________________________________________________________________________________________________________________________typeParameters132)(Client, arguments)).ConfigureAwait(false);
        }

        /// <summary>
        /// Four typeof(string) entries then typeof(StreamPart) must mirror the interface exactly.
        /// </summary>
        static readonly System.Type[] _______________________________________________________________________________________________________________________________________typeParameters132 = new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(StreamPart), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.WarningModel>>> ListAdminWarnings(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The elements are WarningModel, the same type GetBuildingWarnings returns for one
            // building.
            return await ((Task<IApiResponse<ICollection<Torvevel.ParaMeter.API.Models.WarningModel>>>)requestBuilder.BuildRestResultFuncForMethod("ListAdminWarnings", ________________________________________________________________________________________________________________________________________typeParameters133)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________________________________________________________________________________________________________________________________________typeParameters133 = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>> ImportTimecard(StreamPart file, CancellationToken cancellationToken)
        {
            // The file part is the only data argument, and its stream is read when the request is
            // sent.
            var arguments = new object[] { file, cancellationToken };
            // The import result comes back as ImportDataResponse inside IApiResponse.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Responses.ImportDataResponse>>)requestBuilder.BuildRestResultFuncForMethod("ImportTimecard", _________________________________________________________________________________________________________________________________________typeParameters134)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________________________________________________________________________________________________________________________________________typeParameters134 = new System.Type[] { typeof(StreamPart), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> UpdateNotificationMapping(string classif, Torvevel.ParaMeter.API.Models.Requests.UpdateNotificationMappingRequest updateNotificationMappingRequest, CancellationToken cancellationToken)
        {
            // The classif string and the mapping request are separate slots, with the string
            // first.
            var arguments = new object[] { classif, updateNotificationMappingRequest, cancellationToken };
            // Only status comes back; GetNotificationMappings reads the mappings back.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateNotificationMapping", __________________________________________________________________________________________________________________________________________typeParameters135)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] __________________________________________________________________________________________________________________________________________typeParameters135 = new System.Type[] { typeof(string), typeof(Torvevel.ParaMeter.API.Models.Requests.UpdateNotificationMappingRequest), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.Models.Notifications.NotificationMappingsModel>> GetNotificationMappings(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // All mappings come back together in one NotificationMappingsModel, not as a
            // collection.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.Models.Notifications.NotificationMappingsModel>>)requestBuilder.BuildRestResultFuncForMethod("GetNotificationMappings", ___________________________________________________________________________________________________________________________________________typeParameters136)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________________________________________________________________________________________________________________________________________typeParameters136 = new System.Type[] { typeof(CancellationToken) };
    }
    }

}
namespace Refit.Implementation
{
    /// <inheritdoc />
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [System.Diagnostics.DebuggerNonUserCode]
    [Torvevel.ParaMeter.API.ClientRefitInternalGenerated.Preserve]
    [System.Reflection.Obfuscation(Exclude = true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static partial class Generated
    {
        /// <summary>
        /// Runs when the module loads and hands the Refit implementations to Refit. The
        /// DynamicDependency attribute keeps Generated's members from being trimmed away, so the
        /// Refit implementations stay reachable by reflection.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.All, typeof(Generated))]
        public static void Initialize()
        {
            // Each factory lambda builds a new client object from the HttpClient and request
            // builder Refit passes in. Every Refit-made client for this interface is therefore a
            // separate instance sharing only what those two objects share.
            global::Refit.RestService.RegisterGeneratedFactory<global::Torvevel.ParaMeter.API.Client.IParaMeterClient>(
                (client, requestBuilder) => new TorvevelParaMeterAPIClientIParaMeterClient(client, requestBuilder));
            // The AI client class is also private inside Generated, so this factory is the only
            // way callers obtain it, through the IParaMeterAIClient interface.
            global::Refit.RestService.RegisterGeneratedFactory<global::Torvevel.ParaMeter.API.AI.Client.IParaMeterAIClient>(
                (client, requestBuilder) => new TorvevelParaMeterAPIAIClientIParaMeterAIClient(client, requestBuilder));
        }
    }
}
#pragma warning restore
