using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix;  
using cyleTec.Models;

namespace cyleTec.ViewModels
{
    public class SyncInfoDetailViewModel : SyncInfoListViewModel
    {
        SynchronizationDiagnosticData Data { get; set; }

        public SyncInfoDetailViewModel()
        {
           
        } 
        
 
        /// <summary>
        /// Puts the single diagnostic item passed in into a one-item list, without calling the base
        /// Navigated.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            var data = parameter.Data as SynchronizationDiagnosticData;
            Data = data;
            var dataList = new List<SynchronizationDiagnosticData>();

            dataList.Add(data);

            this.SourceItems = dataList;
        }

        /// <summary>
        /// The inherited list loads every channel when it is made and again after a sync, so only
        /// the channel passed in is shown.
        /// </summary>
        protected override void OnSourceItemsChanged(ICollection<SynchronizationDiagnosticData> items)
        {
            base.OnSourceItemsChanged(items);
            if (Data != null && items != null)
                this.Items = items.Where(o => o.ChannelName == Data.ChannelName).ToList();
        }
    }
}
