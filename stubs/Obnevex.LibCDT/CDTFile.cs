// Stand-in for the CDT design-file library: a parsed CDT file. The format is not known here, so Parse
// reads the stream and returns a file with no components.
using Obnevex.LibCDT.Assemblies;
using Obnevex.LibCDT.Components;

namespace Obnevex.LibCDT
{
    public class CDTFile
    {
        public string DrawingNumber { get; set; } = string.Empty;
        public List<SubPanel> SubPanels { get; } = new();
        public List<IComponent> Components { get; } = new();

        public static CDTFile Parse(Stream stream, bool parseImageData)
        {
            stream.CopyTo(Stream.Null);
            return new CDTFile();
        }
    }
}
