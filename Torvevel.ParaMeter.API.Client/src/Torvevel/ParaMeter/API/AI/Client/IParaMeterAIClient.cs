/*
 * Declares a Refit HTTP interface for a chat service. It covers starting a conversation, sending
 * messages as JSON or as a stream, attaching, fetching and deleting files by conversation and file
 * id, and reading a conversation and a usage summary. Refit builds the implementation when the
 * interface is registered. Every call takes a cancellation token and returns an API response
 * object, so error status codes are reported on the response instead of being thrown.
 */
namespace Torvevel.ParaMeter.API.AI.Client {
    using System = global::System;

    /// <summary>
    /// Refit fills in the bearer token for every method through the authorization getter set in the
    /// shared settings, so no method takes a token parameter.
    /// </summary>
    [global::Refit.HeadersAttribute("Authorization: Bearer")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Refitter", "1.7.3.0")]
    public interface IParaMeterAIClient
    {
        /// <summary>
        /// Sends a POST with no request body and deserializes the reply into the initialize DTO.
        /// </summary>
        [global::Refit.HeadersAttribute("Accept: text/plain, application/json, text/json")]
        [global::Refit.PostAttribute("/Chat/initialize")]
        global::System.Threading.Tasks.Task<global::Refit.IApiResponse<InitializeConversationResponseDto>> InitializeConversation(global::System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// The body is serialized by the content serializer configured in the shared Refit
        /// settings.
        /// </summary>
        [global::Refit.HeadersAttribute("Accept: text/plain, application/json, text/json", "Content-Type: application/json")]
        [global::Refit.PostAttribute("/Chat")]
        global::System.Threading.Tasks.Task<global::Refit.IApiResponse<ChatResponseDto>> Chat([global::Refit.BodyAttribute] ChatRequestDto body, global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the untyped response, so the body is not deserialized and the caller reads the
        /// stream as raw content; no Accept header is sent.
        /// </summary>
        [global::Refit.HeadersAttribute("Content-Type: application/json")]
        [global::Refit.PostAttribute("/Chat/stream")]
        global::System.Threading.Tasks.Task<global::Refit.IApiResponse> ChatStream([global::Refit.BodyAttribute] ChatRequestDto body, global::System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Untyped response: the file arrives as raw content for the caller to read.
        /// </summary>
        [global::Refit.GetAttribute("/Chat/file")]
        global::System.Threading.Tasks.Task<global::Refit.IApiResponse> GetFile([global::Refit.QueryAttribute] System.String? convoId = null, [global::Refit.QueryAttribute] System.String? fileId = null, global::System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// The file goes out as the multipart part "file"; convoId stays in the query.
        /// </summary>
        [global::Refit.MultipartAttribute]
        [global::Refit.HeadersAttribute("Accept: text/plain, application/json, text/json")]
        [global::Refit.PostAttribute("/Chat/file-attachment")]
        global::System.Threading.Tasks.Task<global::Refit.IApiResponse<FileUploadResponseDto>> AddFile([global::Refit.QueryAttribute] System.String? convoId = null, global::Refit.StreamPart? file = null, global::System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// No body type is declared, so only the status code shows whether the delete succeeded.
        /// </summary>
        [global::Refit.DeleteAttribute("/Chat/file-attachment")]
        global::System.Threading.Tasks.Task<global::Refit.IApiResponse> DeleteFile([global::Refit.QueryAttribute] System.String? convoId = null, [global::Refit.QueryAttribute] System.String? fileId = null, global::System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// The id fills a path segment, so unlike the query-based methods it has no default and
        /// must be supplied.
        /// </summary>
        [global::Refit.HeadersAttribute("Accept: text/plain, application/json, text/json")]
        [global::Refit.GetAttribute("/Chat/conversation/{convoId}")]
        global::System.Threading.Tasks.Task<global::Refit.IApiResponse<ConversationDto>> GetConversation(System.String convoId, global::System.Threading.CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Takes only a cancellation token; the request carries just the interface-level headers.
        /// </summary>
        [global::Refit.HeadersAttribute("Accept: text/plain, application/json, text/json")]
        [global::Refit.GetAttribute("/Chat/user-usage")]
        global::System.Threading.Tasks.Task<global::Refit.IApiResponse<UserUsageSummaryDto>> GetUserUsageSummary(global::System.Threading.CancellationToken cancellationToken = default);
    }
}
