/*
 * Registers new gift cards by pairing a card reader with a dialog that asks for the card number.
 * Loading the data keeps only cards without a product and, when the reader is not built in, starts
 * ReadNfc polling. A read or a detected card leads to ProcessNfc, which suggests a number, rejects
 * blanks and duplicates, then saves and syncs the card. After that it writes the number and key to
 * the card, or exposes them through DataToBeWritten. IsPaused is the shared switch: ProcessNfc and
 * Dispose set it to stop polling, and a failed entry or an Ok in OnWriteCompleted clears it to
 * resume.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.AppFramework.ModelServices.Configuration;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ViewModels;

using cyleTec.DomainModels.Commerce;

using System;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.Serialization.Json;
using cyleTec.Models.Sync;
using cyleTec.Models.VO;
using Plugin.FilePicker;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
    public class AddGiftCardViewModel : DataListViewModelBase<GiftCard, IGiftCardRepository>, INfcViewModel
    {
        private string _dataToBeWritten;
        /// <summary>
        /// Counter used for the numeric suffix of the suggested card number, starting at 1 and
        /// advanced after each saved card.
        /// </summary>
        private int Temp { get; set; }
        public AddGiftCardViewModel()
            : base()
        {
            this.Title = "Add Gift Card";
            Temp = 1;
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }

        /// <summary>
        /// While true, the ReadNfc loop will not start another read.
        /// </summary>
        private bool IsPaused { get; set; }

        /// <summary>
        /// Holds "number;privateKey" for a built-in reader, announced through property change
        /// notification.
        /// </summary>
        public string DataToBeWritten
        {
            get { return _dataToBeWritten; }
            set
            {
                if (_dataToBeWritten != value)
                {
                    _dataToBeWritten = value;
                    OnPropertyChanged("DataToBeWritten");
                }
            }
        }

        /// <summary>
        /// A failed write does nothing, so reading is not resumed.
        /// </summary>
        public void OnWriteResult(bool result)
        {
            if (result)
            {
                OnWriteCompleted();
            }
        }

        /// <summary>
        /// Only the card id is passed on; data and privateKey are ignored.
        /// </summary>
        public async Task OnCardDetected(string id, string data, string privateKey)
        {
            ProcessNfc(id);
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }

        /// <summary>
        /// Pausing first keeps a pending ReadNfc loop from starting another read after disposal.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            IsPaused = true;
            base.Dispose(isDisposing);
        }

        protected override void OnDataLoaded(Intersoft.AppFramework.Models.ISelectResult<GiftCard> selectResult, DataLoadingMode loadingMode)
        {
            base.OnDataLoaded(selectResult, loadingMode);
            if (selectResult.Items != null)
            {
                // Only cards without a product, a null or empty ProductId, are listed and checked
                // for duplicates.
                SourceItems = selectResult.Items.Where(o => o.ProductId == null || o.ProductId == Guid.Empty).ToList();
                Items = SourceItems;
            }

            // A built-in reader does not poll here; only an external one starts the read loop.
            Peripheral periperhal = AppViewModel.GetNfcCardReader();
            if (periperhal != null && periperhal.InterfaceType != "built_in")
            {
                ReadNfc(null);
            }
        }

        protected override void OnDataSynchronized(ISynchronizationResult result)
        {
            base.OnDataSynchronized(result);
        }

        public void ProcessNfc(string result)
        {
            IsPaused = true;
            var settings = Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();

            // Needs StoreIdFormatted to be at least 8 characters, or Substring throws.
            string cardName = settings.StoreIdFormatted.Substring(0, 8);
            // Pads Temp with zeros to 8 digits, e.g. Temp 1 gives prefix + "00000001" and Temp 123
            // gives prefix + "00000123".
            for (int i = 1; i <= 8 - Temp.ToString().Length; i++)
            {
                cardName = cardName + "0";
            }
            cardName = cardName + Temp.ToString();

            // The suggested number is only a default; the user's edited note becomes the card
            // number.
            this.DialogPresenter.Show<NoteInputViewModel>(
                new NavigationParameter(cardName),
                new Intersoft.Fensalix.DialogOptions("Card Number"),
                async (dialogResult) =>
                {
                    bool success = false;
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        var vm = dialogResult.ViewModel as NoteInputViewModel;
                        cardName = vm.Item.Note;
                        // The duplicate check ignores case, so "ABC1" matches an existing "abc1".
                        if (string.IsNullOrEmpty(cardName))
                        {
                            ToastPresenter.Show("Please input card number");
                        }
                        else if (SourceItems != null && SourceItems.FirstOrDefault(o => o.Code.ToLower() == cardName.ToLower()) != null)
                        {
                            ToastPresenter.Show("Card already exist");
                        }
                        else
                        {
                            // The key is a 32-character hex GUID with no dashes, stored on the
                            // card record and written to the card.
                            var privateKey = Guid.NewGuid().ToString("N");
                            GiftCard newItem = new GiftCard();
                            newItem.GiftCardId = Guid.NewGuid();
                            newItem.Balance = decimal.Zero;
                            newItem.Code = cardName;
                            newItem.PrivateKey = privateKey;
                            if (AppViewModel.ActiveUser != null)
                            {
                                newItem.CreatedBy = AppViewModel.ActiveUser.FullName;
                            }
                            newItem.CreatedDate = System.DateTime.Now;
                            if (AppViewModel.ActiveUser != null)
                            {
                                newItem.ModifiedBy = AppViewModel.ActiveUser.FullName;
                            }
                            newItem.ModifiedDate = System.DateTime.Now;
                            newItem.SyncTime = System.DateTime.Now;
                            newItem.IsActive = true;
                            // The card is saved locally and synced before any write to the card,
                            // so it exists even if a write fails.
                            Repository.Insert(newItem);
                            await Repository.SaveChangesAsync();
                            await AppViewModel.SyncGiftCard();
                            Peripheral periperhal = AppViewModel.GetNfcCardReader();
                            // An external reader writes in sequence: the number, then the key,
                            // then "0" as data when not in online mode, each step only if the
                            // previous one returned true.
                            if (periperhal != null && periperhal.InterfaceType != "built_in")
                            {
                                if (await AppViewModel.WriteNfcNumber(cardName))
                                {
                                    if (await AppViewModel.WriteNfcPrivateKey(privateKey))
                                    {
                                        if (!AppViewModel.IsNfcOnlineMode)
                                        {
                                            await AppViewModel.WriteNfcData("0", null);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                DataToBeWritten = cardName + ";" + privateKey;
                            }
                            // Success is set once the card is saved, whatever the write outcomes
                            // above.
                            success = true;
                            try
                            {
                                // The next suffix comes from the last 5 characters of the entered
                                // number, e.g. "...00000007" gives 7, so Temp becomes 8.
                                int next = Convert.ToInt32(cardName.Substring(cardName.Length - 5, 5));
                                Temp = next + 1;
                            }
                            catch
                            {
                                // Reached when the number is shorter than 5 characters or its tail
                                // is not numeric; Temp simply advances by one.
                                int temp = Temp + 1;
                                Temp = temp;
                            }
                            privateKey = null;
                        }
                    }
                    // A blank or duplicate entry, or Cancel, unpauses and tries to read again at
                    // once.
                    if (success)
                    {
                        OnWriteCompleted();
                    }
                    else
                    {
                        IsPaused = false;
                        ReadNfc(null);
                    }
                });
        }

        /// <summary>
        /// Choosing Cancel leaves IsPaused true, so reading stays stopped until something clears
        /// it.
        /// </summary>
        public async void OnWriteCompleted()
        {
            var actions = new string[] { "Ok", "Cancel" };
            int selectedIndex = await ActionPresenter.ShowAsync("Replace with new card and press OK to read again, click cancel to stop reading", actions);
            if (actions[selectedIndex] == "Ok")
            {
                IsPaused = false;
                Peripheral periperhal = AppViewModel.GetNfcCardReader();
                if (periperhal != null && periperhal.InterfaceType != "built_in")
                {
                    ReadNfc(null);
                }
            }
        }

        public async void ReadNfc(object parameter)
        {
            // Only an exception makes the loop retry; a result or an empty read always ends it.
            while (!IsPaused)
            {
                try
                {
                    var result = await AppViewModel.GetSerialNumber();
                    // A read with a serial number hands off to ProcessNfc, which pauses further
                    // polling.
                    if (!string.IsNullOrEmpty(result))
                    {
                        ProcessNfc(result);
                        break;
                    }
                    else
                    {
                        // An empty result means no card was read; the message is shown only for an
                        // external reader.
                        Peripheral periperhal = AppViewModel.GetNfcCardReader();
                        if (periperhal != null && periperhal.InterfaceType != "built_in")
                        {
                            MessagePresenter.Show("Make sure there are card reader connected");
                        }
                        break;
                    }
                }
                catch
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Returns the MD5 hash of input as a string, computed by the imported utility.
        /// </summary>
        public string CalculateMD5Hash(string input)
        {

            return JeffWilcox.Utilities.Silverlight.MD5.GetMd5String(input);
        }
    }
}
