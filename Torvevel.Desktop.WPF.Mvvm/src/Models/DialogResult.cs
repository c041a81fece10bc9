/*
 * Pairs a nullable dialog outcome with an optional payload object handed back to the caller.
 */
namespace Torvevel.Desktop.WPF.Mvvm.Models;

public class DialogResult
{
    public bool? Result { get; set; }
    public object? ResultParameter { get; set; }

    public DialogResult(bool? result)
    {
        Result = result;
    }

    /// <summary>
    /// Chains to the one-argument constructor, so Result is set before the payload.
    /// </summary>
    public DialogResult(bool? result, object? resultParameter) : this(result)
    {
        ResultParameter = resultParameter;
    }
}
