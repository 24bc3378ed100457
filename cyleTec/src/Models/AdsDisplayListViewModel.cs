/*
 * Supplies a list whose source items are the two shared AdsDisplay entries, Image first and Video
 * second.
 */
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.Models
{
    public class AdsDisplayListViewModel : ListViewModelBase<AdsDisplay>
    {
        public AdsDisplayListViewModel()
        {
            SourceItems = new List<AdsDisplay> { AdsDisplay.Image, AdsDisplay.Video };
        }
    }
}
