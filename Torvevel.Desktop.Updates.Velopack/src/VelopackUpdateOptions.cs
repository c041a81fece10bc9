namespace Torvevel.Desktop.Updates.Velopack;

/// <summary>
/// Bound through IOptions; UpdateUrl must be set when the object is created.
/// </summary>
public class VelopackUpdateOptions
{
    /// <summary>
    /// The URL or directory path from which this app should download app updates.
    /// This will typically point to an https endpoint and could also point to a local directory, File share or S3 bucket (example: s3://my-bucket/my-app/releases)
    /// </summary>
    public required string UpdateUrl { get; set; }
}
