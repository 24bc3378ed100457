/*
 * Builds the transaction history shown for a gift card by merging rows from the local entity store
 * with rows fetched from the store's REST service. The view model creates a fresh repository on
 * navigation and calls LoadAll, which filters both sources by the card id held in
 * NfcCardHistoryQueryDefinition and by a date window. It then de-duplicates the merged rows by
 * transaction id and sorts them newest first. If the server call fails, the local rows alone are
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using cyleTec.Models;
using cyleTec.DomainModels.Commerce;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Treats two transactions as the same when their GiftCardTransactionsId values match, which
    /// lets Distinct drop rows present in both sources.
    /// </summary>
    public class GiftCardTransactionEqualityComparer : IEqualityComparer<GiftCardTransaction>
    {
        public bool Equals(GiftCardTransaction x, GiftCardTransaction y)
        {
            return x.GiftCardTransactionsId == y.GiftCardTransactionsId;
        }

        public int GetHashCode(GiftCardTransaction obj)
        {
            // Every object hashes to 0, so all rows share one bucket and Distinct decides
            // duplicates by Equals on the id alone.
            return 0;
        }
    }

    public class CustomGiftCardTransactionRepository : EditableLocalEntityRepository<GiftCardTransaction, Guid>, IGiftCardTransactionRepository
    {

        public CustomGiftCardTransactionRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
            : base(entityContainer) { }


        private AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        /// <summary>
        /// With isFromTodayTransactions true, the window is today only, with order properties and
        /// details included; otherwise it is the last 30 days with just the order and outlet.
        /// </summary>
        public async Task<List<GiftCardTransaction>> LoadAll(bool isFromTodayTransactions = false)

        {

            SelectParameter selectParameter = new SelectParameter();
            selectParameter.QueryDescriptor.SortDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.SortDescriptor("CreatedDate", Intersoft.Fensalix.Data.ComponentModel.ListSortDirection.Descending));

            // Without a card id no card filter is applied locally, and Guid.Parse below throws,
            // which the catch turns into an empty server list.
            if (!String.IsNullOrEmpty(NfcCardHistoryQueryDefinition.GiftCardId))
            {
                selectParameter.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("GiftCardId", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.EqualTo, NfcCardHistoryQueryDefinition.GiftCardId));

            }

            if (isFromTodayTransactions)
            {

                selectParameter.QueryDescriptor.Includes.Add("Order");
                selectParameter.QueryDescriptor.Includes.Add("Order.OrderProperties");
                selectParameter.QueryDescriptor.Includes.Add("Order.OrderDetails");
                selectParameter.QueryDescriptor.Includes.Add("Order.Outlet");
                selectParameter.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("CreatedDate", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.GreaterThanOrEqualTo, DateTime.Today));
            }
            else
            {
                selectParameter.QueryDescriptor.Includes.Add("Order");
                selectParameter.QueryDescriptor.Includes.Add("Order.Outlet");
                selectParameter.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("CreatedDate", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.GreaterThanOrEqualTo, DateTime.Today.AddDays(-30)));
            }
            ISelectResult<GiftCardTransaction> results = await GetAllAsync(selectParameter);
            List<GiftCardTransaction> localData = results.Items.ToList();

            var serverData = new List<GiftCardTransaction>();
            var repository = Container.Current.Resolve<cyleTec.DomainModels.IStoreRestRepository>();
            try
            {
                var cts = new System.Threading.CancellationTokenSource();
                // Cancels the token source after eight seconds so a stalled server request can
                // give up.
                TimerToken token = Intersoft.Fensalix.ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(state =>
                {
                    cts.Cancel();
                }, TimeSpan.FromSeconds(8), cts);

                if (isFromTodayTransactions)
                {
                    var getTransactionData = await repository.GetGiftCardTransactionByDate(Guid.Parse(NfcCardHistoryQueryDefinition.GiftCardId), DateTime.Today);
                    if (getTransactionData != null)
                        serverData = getTransactionData;
                }
                else
                {
                    var getTransactionData = await repository.GetOnlineGiftCardTransactions(Guid.Parse(NfcCardHistoryQueryDefinition.GiftCardId), cts);

                    if (getTransactionData != null)
                        serverData = getTransactionData;
                }
                token.Dispose();

            }
            catch (Exception)
            {
                serverData = new List<GiftCardTransaction>();
            }
            // Local rows come first in the concatenation, and Distinct keeps the first occurrence,
            // so when the same id is in both sources the local copy is kept.
            var data = localData.Concat(serverData).Distinct(new GiftCardTransactionEqualityComparer()).OrderByDescending(o => o.CreatedDate).ToList();

            if (isFromTodayTransactions)
            {
                // For today's view, only rows created strictly after the latest refund_card are
                // kept, and that refund row is dropped too. For example, with a refund at 10:00
                // and rows at 09:00 and 11:00, only the 11:00 row stays.
                var lastRefundTransaction = data.OrderByDescending(o => o.CreatedDate).Where(o => o.Type == "refund_card").FirstOrDefault();
                if (lastRefundTransaction != null)
                {
                    data = data.Where(o => o.CreatedDate > lastRefundTransaction.CreatedDate).ToList();
                }

            }

            this.AppViewModel.AddActivityLog("Load card history", "Checkout");
            return data;
        }
    }
    public class NfcCardHistoryViewModel : ListViewModelBase<DomainModels.Commerce.GiftCardTransaction>
    {
        public NfcCardHistoryViewModel()
        {
        }


        /// <summary>
        /// Uses the default 30-day window of LoadAll and replaces SourceItems with the merged,
        /// newest-first list.
        /// </summary>
        public async override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            var repository = new CustomGiftCardTransactionRepository(new Intersoft.Fensalix.Data.EntityModel.EntityContainer());
            var giftCardTransaction = await repository.LoadAll();
            this.SourceItems = giftCardTransaction;
        }

    }
}
