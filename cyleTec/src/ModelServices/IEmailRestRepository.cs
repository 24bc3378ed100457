/*
 * Async REST call that emails the receipt described by an OrderReceiptModel.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using cyleTec.Models;


namespace cyleTec.ModelServices
{
    public interface IEmailRestRepository : IRestRepository, ISupportCancellation
    {
        Task SendEmailReceipt(OrderReceiptModel orderReceiptModel);
    }
}
