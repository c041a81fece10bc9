// Stand-in for the CDT design-file library: the layers a CDT design draws on.
namespace Obnevex.LibCDT.WPF.Enums
{
    public enum CdtLayer { Components, Studs, OuterBoards, NailLines, Nails, Dimensions }

    public enum CdtKind { Components, Dimensions }
}
