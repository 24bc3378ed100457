/*
 * Store-credit input view model that inherits CashInputViewModel and adds no members.
 */
using Intersoft.Fensalix;
namespace cyleTec.ViewModels
{
    public class StoreCreditInputViewModel : CashInputViewModel {
        /// <summary>
        /// Empty body, so only the base constructor runs.
        /// </summary>
        public StoreCreditInputViewModel() { }
    }
}
