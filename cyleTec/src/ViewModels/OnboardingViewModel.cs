/*
 * Runs a skippable onboarding slideshow over a list of image names: four for every build, plus two
 * more when IsRetail() is true. OnSelectedItemChanged watches for the last slide, stops the
 * slideshow and turns the button text from Skip to Done. ExecuteDone either closes straight away
 * or asks before skipping.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Services.Platform;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Core;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Dtos;
using cyleTec.DomainModels.Integrations.Cyletec;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace cyleTec.ViewModels
{
    public class OnboardingViewModel : ListViewModelBase<string>
    {
        private string _doneText;
        public string DoneText
        {
            get { return _doneText; }
            set
            {
                if (_doneText != value)
                {
                    _doneText = value;
                    OnPropertyChanged("DoneText");
                }
            }
        }
        public DelegateCommand DoneCommand { get; set; }

        public string LastItem { get; set; }

        public OnboardingViewModel()
        {

            var items = new List<string>();
            items.Add("onboarding1.png");
            items.Add("onboarding2.png");
            items.Add("onboarding3.png");
            items.Add("onboarding4.png");
            if (this.IsRetail())
            {
                items.Add("onboarding5.png");
                items.Add("onboarding6.png");
            }

            // LastItem is taken after Items is set so it follows the chosen list: onboarding6.png
            // for retail, onboarding4.png otherwise.
            this.Items = items;

            DoneCommand = new DelegateCommand(ExecuteDone);
            DoneText = "Skip";
            LastItem = this.Items.LastOrDefault();
        }

        protected override void OnSelectedItemChanged(string newItem)
        {
            base.OnSelectedItemChanged(newItem);

            // Reaching the last slide is detected by string equality with LastItem; the StopSlide
            // notification is raised before DoneText changes.
            if (newItem == LastItem)
            {
                OnPropertyChanged("StopSlide");
                this.DoneText = "Done";
            }
        }

        public void ExecuteDone(object parameter)
        {
            // The button's mode is read from its text, so Done closes without a prompt while Skip
            // asks for confirmation first.
            if (this.DoneText == "Done")
            {
                OnPropertyChanged("Close");
                return;
            }

            var yes = Resources.GetString("Yes");
            var no = Resources.GetString("No");
            var actions = new[] { yes, no };

            this.MessagePresenter.Show("Are you sure want to skip the What's new information?", "Confirmation", actions, resultIndex =>
                 {
                     if (actions[resultIndex] == yes)
                         OnPropertyChanged("Close");
                 });
        }
    }
}
