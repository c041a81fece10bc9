// Stand-in for the CDT design-file library: a design control showing one whole CDT file.
using devDept.Eyeshot.Entities;
using Obnevex.LibCDT.Components;
using Obnevex.LibCDT.WPF.Enums;

namespace Obnevex.LibCDT.WPF.Models
{
    public class CdtFileDesign : CDTDesign
    {
        private CDTFile? _file;

        public CdtFileDesign()
        {
            _ = Layers[CdtLayerHelper.GetLayerName(CdtLayer.NailLines, CdtKind.Components)];
            _ = Layers[CdtLayerHelper.GetLayerName(CdtLayer.Nails, CdtKind.Components)];
            _ = Layers[CdtLayerHelper.GetLayerName(CdtLayer.OuterBoards, CdtKind.Components)];
        }

        /// <summary>
        /// Setting the file replaces the design's content with the file's components.
        /// </summary>
        public CDTFile? File
        {
            get => _file;
            set
            {
                _file = value;
                Clear();
                if (value != null)
                {
                    var block = CreateDefaultParentBlock(value.DrawingNumber);
                    LoadComponents(block, value.Components
                        .Concat(value.SubPanels.SelectMany(x => x.Components))
                        .Concat(value.SubPanels.SelectMany(x => x.Subassemblies).Cast<IComponent>()));
                    Entities.Add(new BlockReference(block.Name));
                }
                ZoomFit();
                Invalidate();
            }
        }
    }
}
