/*
 * Editor form for the date filter: it adopts the DateListModel passed on navigation, listens to
 * its property changes and raises CustomSelected again on itself so form bindings can follow the
 * model. The handler is removed in Dispose.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using System;
using cyleTec.Models.Forms;

namespace cyleTec.ViewModels
{
    public class DateFilterFormViewModel : EditorViewModelBase<DateListModel>
    {
        public override Type FormMetadataType
        {
            get
            {
                return typeof(DateFilterFormMetadata);
            }
        }
        public DateFilterFormViewModel() : base()
        {

        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            var model = parameter.Data as DateListModel;

            if (model != null)
                this.Item = model;

            // This subscription pairs with the removal in Dispose; without it the model would keep
            // this view model reachable through the handler.
            if(this.Item!=null)
                this.Item.PropertyChanged += Item_PropertyChanged;
        }

        void Item_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if(e.PropertyName == "CustomSelected")
            {
                OnPropertyChanged("CustomSelected");
            }
        }

        protected override void Dispose(bool isDisposing)
        {
            if(this.Item != null)
                this.Item.PropertyChanged -= Item_PropertyChanged;
            base.Dispose(isDisposing);
        }
    }
}
