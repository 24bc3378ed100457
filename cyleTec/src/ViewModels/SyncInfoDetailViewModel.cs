using System.Collections.Generic;
using Intersoft.Fensalix;  
using cyleTec.Models;

namespace cyleTec.ViewModels
{
    public class SyncInfoDetailViewModel : SyncInfoListViewModel
    {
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
            var dataList = new List<SynchronizationDiagnosticData>();

            dataList.Add(data);

            this.SourceItems = dataList;
        }
    }
}
