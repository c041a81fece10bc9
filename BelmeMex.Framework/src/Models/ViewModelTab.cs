namespace BelmeMex.Framework.Models;

/// <summary>
/// A tab whose view is made for ViewModelType, the view model getting Parameter on creation.
/// </summary>
public class ViewModelTab
{
    public string Header { get; set; }
    public object? Parameter { get; set; }
    public Type ViewModelType { get; set; }
}
