/*
 * Keeps four one-character properties in step with the PIN typed into the inherited PIN input view
 * model, so that each digit can be shown in its own box. It also sets up the screen when it is
 * navigated to. The caller's type decides which action the PIN is saved with, the title, and
 * whether the user can close the screen or go back. The digit split runs from the property-change
 * override, which means it happens every time the base class reports a change to PIN.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    public class ChangeUserPinViewModel : UserPinInputViewModel
    {
        private string _pin1;
        public string Pin1
        {
            get
            {
                return _pin1;
            }
            set
            {
                // The value is stored and a change is raised only when it differs, so assigning
                // the same digit again raises no notification. Pin2 to Pin4 follow the same
                // pattern.
                if (_pin1 != value)
                {
                    _pin1 = value;
                    this.OnPropertyChanged("Pin1");
                }
            }
        }

        private string _pin2;
        public string Pin2
        {
            get
            {
                return _pin2;
            }
            set
            {
                if (_pin2 != value)
                {
                    _pin2 = value;
                    this.OnPropertyChanged("Pin2");
                }
            }
        }

        private string _pin3;
        public string Pin3
        {
            get
            {
                return _pin3;
            }
            set
            {
                if (_pin3 != value)
                {
                    _pin3 = value;
                    this.OnPropertyChanged("Pin3");
                }
            }
        }

        private string _pin4;
        public string Pin4
        {
            get
            {
                return _pin4;
            }
            set
            {
                if (_pin4 != value)
                {
                    _pin4 = value;
                    this.OnPropertyChanged("Pin4");
                }
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            // If the navigation data is not a User, User becomes null rather than the call
            // throwing.
            User = parameter.Data as User;

            Sender = parameter.Sender;

            // Closing is allowed by default. Only the import branch below turns it off, together
            // with the back button.
            CloseVisible = true;

            // If the sender is none of the three checked types, Action and Title keep whatever
            // values they already had.
            if (parameter.Sender is ChangeUserViewModel)
            {
                Action = ChangeUserPinViewModel.ChangePasswordAndClockIn;
            }
            else if (parameter.Sender is ImportViewModel)
            {
                Action = ChangeUserPinViewModel.ChangePassword;
                Title = this.Resources.GetString("CreateUserPIN");
                CloseVisible = false;
                BackButtonDisabled = true;
            }
            else if (parameter.Sender is UserDetailViewModel)
            {
                Action = ChangeUserPinViewModel.ChangePassword;
                Title = this.Resources.GetString("ChangePin");
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Setting Pin1 to Pin4 below re-enters this override with their own names, but only
            // "PIN" leads to the split, so it does not recurse.
            if (propertyName == "PIN")
            {
                // Each box defaults to a single space, so positions the PIN has not reached yet
                // show blank instead of stale digits.
                string pin1 = " ";
                string pin2 = " ";
                string pin3 = " ";
                string pin4 = " ";

                int i = 0;

                // Characters after the fourth still advance i but match no branch, so they are
                // ignored. For example, PIN "12" gives Pin1 "1", Pin2 "2", and a space for Pin3
                // and Pin4.
                foreach (char c in PIN)
                {
                    if (i == 0)
                        pin1 = c.ToString();
                    else if (i == 1)
                        pin2 = c.ToString();
                    else if (i == 2)
                        pin3 = c.ToString();
                    else if (i == 3)
                        pin4 = c.ToString();

                    i += 1;
                }

                // The four properties are assigned after the loop, and each one notifies only if
                // its value actually changed.
                Pin1 = pin1;
                Pin2 = pin2;
                Pin3 = pin3;
                Pin4 = pin4;
            }
        }

    }
}
