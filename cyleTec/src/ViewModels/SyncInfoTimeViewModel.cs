/*
 * Editor for a single date that defaults to the current local time and is laid out from the
 * SyncInfoTime form metadata; the sync diagnostic dialog reads Item.Date when Save is pressed.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Input;

namespace cyleTec.ViewModels
{
    public class SyncInfoTimeViewModel : EditorViewModelBase<SyncInfoTimeModel>
    {
        public SyncInfoTimeViewModel()
        {
            Item = new SyncInfoTimeModel();
            Item.Date = DateTime.Now;
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(cyleTec.Models.SyncInfoTime);
            }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {

            base.Navigated(parameter);

        }

    }
}
