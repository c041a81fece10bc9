/*
 * Checks that the panel QR text deserializes to a PanelQrCode holding bundle, name, a fixed
 * company value and id, and nothing else.
 */
using System.Text.Json;
using BelmeMex.Common.ViewModels;
using Torvevel.ParaMeter.API.Models.Units;

namespace BelmeMex.Common.Tests;

public class LabelViewModelTests
{
    [Fact]
    public void QrText_HoldsThePanelQrCodeOnly()
    {
        var panel = new UnitModel { Id = "u1", Name = "W-101", BundleName = "B3", BundleOrder = 2, ProjectName = "Maple" };

        var text = LabelViewModel.GeneratePanelQrCodeString(panel);

        var code = JsonSerializer.Deserialize<PanelQrCode>(text);
        Assert.Equal(new PanelQrCode { Bundle = "B3", Name = "W-101", Company = "Contoso Fabrication Co", Id = "u1" }, code);
        // The panel has a project name, but it must not appear anywhere in the generated text.
        Assert.DoesNotContain("Maple", text);
    }
}
