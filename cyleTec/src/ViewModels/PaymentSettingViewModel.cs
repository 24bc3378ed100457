/*
 * Edits the payment settings held by the resolved CommerceAppSettings inside an entity container.
 * It opens an edit at construction, cancels it on Cancel, and commits it with EndEdit before
 * saving through the user settings service. Custom payment types are the payment types whose
 * Gateway is "custom". The constructor preselects those already stored as activated, and
 * ExecuteSave writes the selection back as the new activated list. Two flags tell the form whether
 * custom and Tada payment options are shown.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Exceptions;
using cyleTec.Models;
using cyleTec.Services;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace cyleTec.ViewModels {
    
    /// <summary>
    /// Encapsulates a view-model that edits a record, where the view for editing a record is determined based on the <see cref="FormMetadata" /> definition.
    /// </summary>
    public class PaymentSettingViewModel : EditorViewModelBase<PaymentSetting>, ISupportLocalization {
        
        public PaymentSettingViewModel() : base() {
            Item = Container.Current.Resolve<CommerceAppSettings>().PaymentSettings;

            // The item stays attached until Dispose removes it. BeginEdit sets the state that
            // ExecuteCancel restores.
            EntityContainer = new EntityContainer();
            EntityContainer.AttachEntity(Item);
            Item.BeginEdit();
            Title = Resources.GetString("Payment");

            var settings = Container.Current.Resolve<CommerceAppSettings>();
            // Only entries whose Gateway is exactly "custom" are offered.
            this.CustomPayments = settings.PaymentTypes.Where((o) => { return o.Gateway == "custom"; }).ToObservable();

            // Rebuilds the selection by matching stored PaymentTypeId values against the offered
            // list. Ids with no matching custom type are dropped, and a repeated id is added once.
            // The selected objects are the same instances found in CustomPayments.
            if (this.Item.ActivatedCustomPaymentTypes != null && this.Item.ActivatedCustomPaymentTypes.Count() > 0) {
                foreach (var payment in this.Item.ActivatedCustomPaymentTypes) {
                    var customPayment = this.CustomPayments.Where((o) => { return o.PaymentTypeId == payment.PaymentTypeId; }).FirstOrDefault();
                    if (customPayment != null && !this.SelectedCustomPayments.Contains(customPayment)) {
                        this.SelectedCustomPayments.Add(customPayment);
                    }
                }
            }
        }

        private EntityContainer EntityContainer { get; set; }

        public override Type FormMetadataType {
            get {
                return typeof(PaymentSettingsFormMetadata);
            }
        }

        PaymentType _selectedCustomPayment;
        public PaymentType SelectedCustomPayment {
            get {
                return _selectedCustomPayment;
            }
            set {
                if(_selectedCustomPayment != value) {
                    _selectedCustomPayment = value;
                    OnPropertyChanged("SelectedCustomPayment");
                }
            }
        }


        ObservableCollection<PaymentType> _selectedCustomPayments;
        ObservableCollection<PaymentType> _customPayments;
        /// <summary>
        /// Created on first read, so the getter never returns null. The setter raises a change only
        /// when a different instance is assigned.
        /// </summary>
        public ObservableCollection<PaymentType> CustomPayments {
            get {
                if (_customPayments == null) {
                    _customPayments = new ObservableCollection<PaymentType>();
                }
                return _customPayments;
            }
            set {
                if (_customPayments != value) {
                    _customPayments = value;
                    OnPropertyChanged("CustomPayments");
                }
            }
        }
        /// <summary>
        /// Same lazy creation as CustomPayments. The constructor fills this collection and
        /// ExecuteSave reads it.
        /// </summary>
        public ObservableCollection<PaymentType> SelectedCustomPayments {
            get {
                if (_selectedCustomPayments == null) {
                    _selectedCustomPayments = new ObservableCollection<PaymentType>();
                }
                return _selectedCustomPayments;
            }
            set {
                if (_selectedCustomPayments != value) {
                    _selectedCustomPayments = value;
                    OnPropertyChanged("SelectedCustomPayments");
                }
            }
        }

        public CommerceAppSettings CommerceAppSettings {
            get {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        /// <summary>
        /// Each read resolves the settings again and reads the POS payment setting for custom
        /// payments.
        /// </summary>
        public bool CustomPaymentVisible {
            get {
                return CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.CustomPaymentEnabled;
            }
        }
        public bool TadaPaymentVisible {
            get {
                return Container.Current.Resolve<AppEcosystemListing>().TadaEnable;
            }
        }

        /// <summary>
        /// Only explicit disposal detaches the item and drops the container.
        /// </summary>
        protected override void Dispose(bool isDisposing) {
            base.Dispose(isDisposing);

            if (isDisposing) {
                EntityContainer.RemoveEntity(Item);
                EntityContainer = null;
            }
        }
        /// <summary>
        /// Returns Item to its state at BeginEdit before the base cancel runs.
        /// </summary>
        protected override void ExecuteCancel(object parameter) {
            Item.CancelEdit();
            base.ExecuteCancel(parameter);
        }

        /// <summary>
        /// The activated list is replaced with a copy of the current selection before EndEdit.
        /// An exception from Save is caught and reported through the toast presenter.
        /// </summary>
        protected async override void ExecuteSave(object parameter) {
            Validate();

            if (!HasErrors) {
                // ToList stores a separate list, so later changes to the bound collection don't
                // alter the saved value. It is assigned before EndEdit so that it is part of the
                // committed edit.
                this.Item.ActivatedCustomPaymentTypes = SelectedCustomPayments.ToList();
                Item.EndEdit();
                try {
                    await GetService<IUserSettingsService>().Save(Item);
                } catch (Exception ex) {
                    if (ToastPresenter != null)
                        ToastPresenter.Show(ex.Message);
                    // A failed save shows only its error and skips the success toast.
                    return;
                }
                if (ToastPresenter != null)
                    ToastPresenter.Show(Resources.GetString("ChangesSaved"));
            } else if (ToastPresenter != null)
                ToastPresenter.Show(ErrorMessage);

        }
        public override void Navigated(NavigatedParameter parameter) {
            base.Navigated(parameter);
        }
    }
}
