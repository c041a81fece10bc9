// Stand-in for the CDT design-file library: layer names of a CDT design.
using Obnevex.LibCDT.Components;
using Obnevex.LibCDT.WPF.Enums;

namespace Obnevex.LibCDT.WPF
{
    public static class CdtLayerHelper
    {
        public static string GetLayerName(CdtLayer layer, CdtKind kind)
            => kind == CdtKind.Dimensions || layer == CdtLayer.Dimensions ? $"{layer}Dimensions" : layer.ToString();

        public static CdtLayer GetLayer(IComponent component)
            => component is Stud or StudAngular or StudLongitudal ? CdtLayer.Studs : CdtLayer.Components;
    }
}
