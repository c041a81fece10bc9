namespace BelmeMex.Common;

/// <summary>
/// What a panel label's QR code holds (as JSON).
/// </summary>
public record PanelQrCode
{
    public string? Bundle { get; set; }
    public string? Name { get; set; }
    public string? Company { get; set; }
    public string? Id { get; set; }
}
