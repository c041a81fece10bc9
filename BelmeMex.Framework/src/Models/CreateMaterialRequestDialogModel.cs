/*
 * Dialog context for the material request dialog, where the flag marks a stock pull request.
 */
namespace BelmeMex.Framework.Models;

public class CreateMaterialRequestDialogModel
{
    public bool IsStockPullRequest { get; set; }
}
