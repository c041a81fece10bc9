// Stand-in for the CDT design-file library: display settings of a design control.
namespace Obnevex.LibCDT.WPF.Models
{
    public class ModelConfig
    {
        public bool ToolbarVisible { get; set; } = true;
    }
}
