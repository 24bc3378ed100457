/*
 * Result in which IsError is a stored flag, not derived from ErrorMessage, so each must be set
 * separately; ProductId and S1No are nullable Guids.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class SaveGiftResult
    {
        public Guid? ProductId { get; set; }
        public string ProductName { get; set; }
        public string TransferNo { get; set; }
        public bool IsError { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorType { get; set; }
        public string RedeemDate { get; set; }
        public string PlayerName { get; set; }
        public string PlayerId { get; set; }
        public Guid? S1No { get; set; }
    }
}
