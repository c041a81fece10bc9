using BelmeMex.Framework.ViewModels;

namespace BelmeMex.Framework.Views;

/// <summary>
/// Visor de solicitudes de material.
/// </summary>
public partial class MaterialRequestsPage : System.Windows.Controls.Page
{
    /// <summary>
    /// Created from markup via x:Class; keep the namespace and class name matching the XAML.
    /// </summary>
    public MaterialRequestsPage()
    {
        // Loads the XAML layout; named elements are null until this runs.
        InitializeComponent();
    }
}
