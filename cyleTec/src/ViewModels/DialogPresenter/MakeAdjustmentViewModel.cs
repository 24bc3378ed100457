/*
 * Backs a dialog for adding or removing an amount against a register shift. The form's
 * AdjustmentModel is kept in Item, and its MaxAmount is limited according to the direction. The
 * constructor creates the model and starts in Add. Navigated fills in the active user's name and,
 * when a RegisterShift with a positive counted amount is passed, switches to Remove. The
 * SelectedMode setter recomputes Item.MaxAmount on each change.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Models.Forms;
using System;
using System.Collections.Generic;

namespace cyleTec.ViewModels.DialogPresenter
{
    public  class MakeAdjustmentViewModel : EditorViewModelBase<Models.FormsModel.AdjustmentModel>
    {
        #region Private Fields

        private AdjustmentMode _selectedMode;

        #endregion

        #region Constructors

        public MakeAdjustmentViewModel()
        {
            // Item is created before SelectedMode is set because the setter writes MaxAmount only
            // when Item is not null.
            this.Item = new Models.FormsModel.AdjustmentModel();
            SelectedMode = AdjustmentMode.Add;
        }

        #endregion

        #region Public Properties

        public AppViewModel AppViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(MakeAdjustmentFormMetadata);
            }
        }

        public cyleTec.Models.AdjustmentMode SelectedMode
        {
            get
            {
                return _selectedMode;
            }
            set
            {
                if (_selectedMode != value)
                {
                    _selectedMode = value;

                    OnPropertyChanged("SelectedMode");
                    // Limit for Remove: if the float amount is not visible, there is no practical
                    // limit (decimal.MaxValue). Otherwise it is Counted when positive, or else the
                    // shift's float amount. Example: Counted 250 gives 250; Counted 0 gives the
                    // float amount.
                    if (value == Models.AdjustmentMode.Remove)
                    {
                        // With no RegisterShift yet, as during construction, MaxAmount is left
                        // unchanged.
                        if (Item != null && RegisterShift != null)
                        {
                            if (!RegisterShift.IsFloatAmountVisible) 
                            {
                                Item.MaxAmount = decimal.MaxValue;    
                            }
                            else
                            {
                                if (RegisterShift.Counted > 0)
                                {
                                    Item.MaxAmount = RegisterShift.Counted;
                                }
                                else
                                {
                                    Item.MaxAmount = RegisterShift.RegisterShiftPropertiesModel.RegisterShiftData.FloatAmount;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (Item != null)
                        {
                            // Any mode other than Remove gets this fixed cap.
                            Item.MaxAmount = 100000000000;
                        }
                    }
                }
            }
        }

        public RegisterShift RegisterShift { get; set; }

        #endregion

        #region Navigation

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            User aActiveUser = AppViewModel.ActiveUser;
            // The name is the first and last name joined by a single space.
            Item.Name = aActiveUser.FirstName + " " + aActiveUser.LastName;

            if (parameter.Data != null && parameter.Data is RegisterShift)
            {
                RegisterShift = parameter.Data as RegisterShift;
                // Only a positive Counted switches to Remove; otherwise the mode stays as it was
                // (Add on a fresh instance).
                if (RegisterShift.Counted > 0)
                {
                    SelectedMode = Models.AdjustmentMode.Remove;
                }
            }
        }

        #endregion
    }
}
