// Stand-in for the CDT design-file library: the sub-panels of a wall and the subassemblies in them.
using Obnevex.LibCDT.Components;

namespace Obnevex.LibCDT.Assemblies
{
    public class SubPanel
    {
        public List<Subassembly> Subassemblies { get; } = new();
        public List<IComponent> Components { get; } = new();
    }

    public class Subassembly : BaseComponent, ISubComponent
    {
        public string Designation { get; set; } = string.Empty;
        public List<IComponent> Components { get; } = new();
        IEnumerable<IComponent> ISubComponent.Components => Components;
    }
}
