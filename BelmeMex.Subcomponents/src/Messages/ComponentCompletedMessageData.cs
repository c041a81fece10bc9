/*
 * Mutable record holding a completion flag and one component's identifier.
 */
namespace BelmeMex.Subcomponents.Messages;

public record ComponentCompletedMessageData
{
    public bool Completed { get; set; }
    public string ComponentId { get; set; }
}
