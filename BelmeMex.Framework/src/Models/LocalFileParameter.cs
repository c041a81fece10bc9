/*
 * Carries a disk path from which a design file is opened.
 */
namespace BelmeMex.Framework.Models;

public class LocalFileParameter : IFileParameter
{
    public string FilePath { get; set; }
}
