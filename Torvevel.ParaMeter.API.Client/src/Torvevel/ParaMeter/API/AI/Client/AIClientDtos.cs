namespace Torvevel.ParaMeter.API.AI.Client;

// Bodies and results of the AI chat API as IParaMeterAIClient sends and returns them.
public class InitializeConversationResponseDto { }
public class ChatRequestDto { }
public class ChatResponseDto { }
public class FileUploadResponseDto { }
public class ConversationDto { }
public class UserUsageSummaryDto { }
