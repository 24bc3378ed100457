/*
 * Offers a fixed list of reasons for rejecting an online order and shows a free-text reason field
 * only while "Other" is selected.
 */
using System.Collections.Generic;

using Intersoft.Fensalix;

using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Identity;

namespace cyleTec.ViewModels
{
    public class RejectOnlineOrderDialogViewModel : ListViewModelBase<string>
    {
        #region bind to page
        public RejectOnlineOrderDialogViewModel()
        {
            var list = new List<string>();
            list.Add("Item not available");
            list.Add("Store closed");
            list.Add("Requested by customer");
            list.Add("Other");

            // The list is built once per instance and is the dialog's whole set of choices.
            SourceItems = list;
        }
        #endregion

        #region reason
        private string _otherReason;
        private bool _otherReasonVisible;

        public bool OtherReasonVisible
        {
            get { return _otherReasonVisible; }
            set
            {
                if (_otherReasonVisible != value)
                {
                    _otherReasonVisible = value;
                    OnPropertyChanged("OtherReasonVisible");
                }
            }
        }

        public string OtherReason
        {
            get { return _otherReason; }
            set
            {
                if (_otherReason != value)
                {
                    _otherReason = value;
                    OnPropertyChanged("OtherReason");
                }
            }
        }

        protected override void OnSelectedItemChanged(string newItem)
        {
            base.OnSelectedItemChanged(newItem);

            // Matching is on the exact string "Other", so renaming it in the list above would stop
            // the free-text field from showing. Any other choice, including null, hides the field
            // but keeps OtherReason's text.
            if (newItem == "Other")
            {
                OtherReasonVisible = true;
            }
            else
            {
                OtherReasonVisible = false;
            }
        }
        #endregion
    }
}
