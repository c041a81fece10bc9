using Obnevex.LibCDT;
using System.Collections.ObjectModel;

namespace BelmeMex.Subcomponents.Models
{
    public class SubassemblyModelCollection : ObservableCollection<SubassemblyModel>
    {
        // Helper methods to get model by property
        public SubassemblyModel? GetModelByUid(string uid) => this.FirstOrDefault(x => x.UniqueId == uid);
    }
}
