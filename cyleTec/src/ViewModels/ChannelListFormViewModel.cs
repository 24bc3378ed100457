/*
 * Editor form for channel filtering: it uses the channel filter form metadata and, on navigation,
 * takes the ChannelListModel passed in as its edited Item.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Models;
using cyleTec.DomainModels.Services;
using cyleTec.Models.Forms;
using Intersoft.AppFramework.Models;
using System;

namespace cyleTec.ViewModels
{
    public class ChannelListFormViewModel : EditorViewModelBase<ChannelListModel>
    {
        public override Type FormMetadataType
        {
            get
            {
                return typeof(ChannelFilterFormMetadata);
            }
        }
        public ChannelListFormViewModel():base()
        {

        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Data of any other type gives null here, so Item keeps its earlier value.
            var model = parameter.Data as ChannelListModel;

            if (model != null)
                this.Item = model;
        }

        
    }
}
