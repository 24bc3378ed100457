/*
 * Sets up the check-in form that records how many guests are seated at a table. Navigating with a
 * Table copies the table's pax number into the quantity and sets a ceiling at one and a half times
 * that number, rounded up. The edit command opens a pax dialog on the same Item and writes the new
 * amount back only when OK is pressed with a value of at least 1.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Validation;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
    public class CheckInViewModel : EditorViewModelBase<CheckInModel>
    {
        public CheckInViewModel()
        {
            Item = new CheckInModel();

            EditQuantityCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecuteEditQuantity);
        }

        /// <summary>
        /// Holds the value for MaxQuantity. The setter raises a change notification only when the
        /// value actually differs.
        /// </summary>
        public int _maxQuantity;
        public int MaxQuantity
        {
            get { return _maxQuantity; }
            set
            {
                if (_maxQuantity != value)
                {
                    _maxQuantity = value;
                    OnPropertyChanged("MaxQuantity");
                }
            }
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(CheckInFormMetadata);
            }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            // Resolved from the shared container on every read rather than kept in a field.
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        public Table Table { get; set; }

        public DelegateCommand EditQuantityCommand { get; set; }

        public void ExecuteEditQuantity(object parameter)
        {
            // The dialog gets the current Item through the navigation parameter. The callback runs
            // when a dialog button is pressed, and any button other than OK changes nothing.
            DialogPresenter.Show<EditQuantityViewModel>(new NavigationParameter(Item), new DialogOptions("Edit Pax"), dialogResult =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    var editQuantity = (EditQuantityViewModel)dialogResult.ViewModel;
                    if (editQuantity.Item != null)
                    {
                        if (editQuantity.Item.Amount < 1)
                        {
                            // Keeps the dialog open so the user can correct an amount below 1, and
                            // leaves Item.Quantity as it was.
                            dialogResult.ShouldClose = false;
                            editQuantity.MessagePresenter.Show("Minimum Quantity is 1");
                        }
                        else Item.Quantity = editQuantity.Item.Amount;
                    }
                }
            });
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Only Table data fills in quantity and maximum. Any other data leaves both values
            // untouched.
            if (parameter.Data != null && parameter.Data is Table)
            {
                Table = parameter.Data as Table;
                Item.Quantity = Table.TablePropertiesModel.PaxNumber;
                // The ceiling is 1.5 times the pax number, rounded up. For example, 4 pax gives
                // 4*3/2 = 6, and 3 pax gives 4.5, which rounds up to 5.
                MaxQuantity = (int)Math.Ceiling(Item.Quantity * 3d / 2d);
            }
        }
    }
}
