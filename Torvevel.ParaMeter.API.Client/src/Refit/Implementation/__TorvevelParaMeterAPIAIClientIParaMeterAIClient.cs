/*
 * Implements IParaMeterAIClient in the same way as the main client. Each method boxes its
 * arguments into an object array, pairs it with a static array of the declared parameter types,
 * and invokes the builder's function for that method name with the held HttpClient. The untyped
 * result is cast to the declared Task type and awaited. Instances come only from the factory that
 * Generated's module initializer registers for this interface.
 */
#pragma warning disable
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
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
    private class TorvevelParaMeterAPIAIClientIParaMeterAIClient : Torvevel.ParaMeter.API.AI.Client.IParaMeterAIClient {
        /// <inheritdoc />
        public HttpClient Client { get; }
        /// <summary>
        /// Maps a method name plus parameter types to a request function. It is fixed for the life
        /// of the instance.
        /// </summary>
        readonly IRequestBuilder requestBuilder;

        /// <inheritdoc />
        public TorvevelParaMeterAPIAIClientIParaMeterAIClient(HttpClient client, IRequestBuilder requestBuilder)
        {
            // The HttpClient is kept for every call and never disposed here, so its owner controls
            // its lifetime.
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.AI.Client.InitializeConversationResponseDto>> InitializeConversation(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // Only the token is passed, so no argument data enters the request. The conversation
            // comes back inside InitializeConversationResponseDto.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.AI.Client.InitializeConversationResponseDto>>)requestBuilder.BuildRestResultFuncForMethod("InitializeConversation", _______typeParameters)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _______typeParameters = new System.Type[] { typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.AI.Client.ChatResponseDto>> Chat(Torvevel.ParaMeter.API.AI.Client.ChatRequestDto body, CancellationToken cancellationToken)
        {
            var arguments = new object[] { body, cancellationToken };
            // The ChatRequestDto is stored by reference, not copied, and the reply arrives as
            // ChatResponseDto inside IApiResponse.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.AI.Client.ChatResponseDto>>)requestBuilder.BuildRestResultFuncForMethod("Chat", ________typeParameters0)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ________typeParameters0 = new System.Type[] { typeof(Torvevel.ParaMeter.API.AI.Client.ChatRequestDto), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> ChatStream(Torvevel.ParaMeter.API.AI.Client.ChatRequestDto body, CancellationToken cancellationToken)
        {
            var arguments = new object[] { body, cancellationToken };
            // This takes the same body as Chat, but the declared result is the untyped
            // IApiResponse, so no reply model is named here.
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("ChatStream", _________typeParameters1)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _________typeParameters1 = new System.Type[] { typeof(Torvevel.ParaMeter.API.AI.Client.ChatRequestDto), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> GetFile(string convoId, string fileId, CancellationToken cancellationToken)
        {
            // convoId precedes fileId. Both are strings, so only this order keeps them apart.
            var arguments = new object[] { convoId, fileId, cancellationToken };
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("GetFile", __________typeParameters2)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] __________typeParameters2 = new System.Type[] { typeof(string), typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.AI.Client.FileUploadResponseDto>> AddFile(string convoId, StreamPart file, CancellationToken cancellationToken)
        {
            // The conversation id, the file part and the token, in signature order.
            var arguments = new object[] { convoId, file, cancellationToken };
            // On success, the FileUploadResponseDto is read from Content, and the StreamPart's
            // stream must stay readable until this await finishes.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.AI.Client.FileUploadResponseDto>>)requestBuilder.BuildRestResultFuncForMethod("AddFile", ___________typeParameters3)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ___________typeParameters3 = new System.Type[] { typeof(string), typeof(StreamPart), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse> DeleteFile(string convoId, string fileId, CancellationToken cancellationToken)
        {
            // The layout is the same as GetFile, with convoId first and fileId second.
            var arguments = new object[] { convoId, fileId, cancellationToken };
            return await ((Task<IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("DeleteFile", ____________typeParameters4)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ____________typeParameters4 = new System.Type[] { typeof(string), typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.AI.Client.ConversationDto>> GetConversation(string convoId, CancellationToken cancellationToken)
        {
            var arguments = new object[] { convoId, cancellationToken };
            // A single ConversationDto comes back wrapped.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.AI.Client.ConversationDto>>)requestBuilder.BuildRestResultFuncForMethod("GetConversation", _____________typeParameters5)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] _____________typeParameters5 = new System.Type[] { typeof(string), typeof(CancellationToken) };
        /// <inheritdoc />
        public async Task<IApiResponse<Torvevel.ParaMeter.API.AI.Client.UserUsageSummaryDto>> GetUserUsageSummary(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // A UserUsageSummaryDto comes back, and only the token is passed.
            return await ((Task<IApiResponse<Torvevel.ParaMeter.API.AI.Client.UserUsageSummaryDto>>)requestBuilder.BuildRestResultFuncForMethod("GetUserUsageSummary", ______________typeParameters6)(Client, arguments)).ConfigureAwait(false);
        }

        static readonly System.Type[] ______________typeParameters6 = new System.Type[] { typeof(CancellationToken) };
    }
    }

}
#pragma warning restore
