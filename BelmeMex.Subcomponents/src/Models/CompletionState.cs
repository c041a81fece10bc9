/*
 * Three completion states; None comes first, so it is the default value.
 */
namespace BelmeMex.Subcomponents.Models
{
    public enum CompletionState
    {
        None,
        Skipped,
        Built
    }
}
