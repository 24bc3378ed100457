/*
 * Fills a selection list with four font sizes for the driver dashboard.
 */
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using System.Collections.Generic;

namespace cyleTec.ViewModels
{
    public class CloudKitChenFontListDisplay : ListViewModelBase<CloudKitChenFontSizeDisplay>
    {
        public CloudKitChenFontListDisplay()
        {
            // The title is set directly as English text, not looked up from resources.
            this.Title = "Font Size In Driver Dashboard";
            // The choices run from small through extra large, in the order given here.
            this.SourceItems = new List<CloudKitChenFontSizeDisplay>()
            {
                CloudKitChenFontSizeDisplay.Small,
                CloudKitChenFontSizeDisplay.Normal,
                CloudKitChenFontSizeDisplay.Large,
                CloudKitChenFontSizeDisplay.ExtraLarge
            };
        }
    }

}
