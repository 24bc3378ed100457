using System.Collections.ObjectModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// A PaperSizeListViewModel is responsible for presenting a list of paper sizes to user. 
    /// </summary>
    public class PaperSizeListViewModel : ListViewModelBase<PaperSizeModel>
    {
        /// <summary>
        /// Only the 58mm and 80mm sizes are offered. Code compares against these static instances
        /// by reference.
        /// </summary>
        public PaperSizeListViewModel()
        {
            //Initializing normal source items.

            SourceItems = new ObservableCollection<PaperSizeModel>
            {  
                PaperSizeModel.Narrow,
                PaperSizeModel.Wide,
            };
        }
    }
}
