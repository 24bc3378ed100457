using System.Collections.Generic;
using cyleTec.Models;
using cyleTec.ModelServices;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Logging;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix.Input;

#if WINDOWS_PHONE || NET_APP
using Intersoft.Fensalix.Mobile;
#endif

namespace cyleTec.ViewModels
{
    public class ScaleTypeListViewModel : ListViewModelBase<string>
    {
        public ScaleTypeListViewModel()
        {
            var list = new List<string>()
                {
                    "Aspect Fill",
                    "Aspect Fit",
                    "Fit XY"
                };
            SourceItems = list;
        }
    }
}
