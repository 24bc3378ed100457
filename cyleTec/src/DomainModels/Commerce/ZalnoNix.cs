/*
 * Data shapes for card inquiry and charge results, with no logic. A result holds one card plus
 * error and status text. A card holds its values and a list of wallets, each with its own balance,
 * type and expiry details.
 */
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class HDWallet
    {
        public string WalletId { get; set; }
        public string Wallet { get; set; }
        public string WalletType { get; set; }
        public string UnitType { get; set; }
        public string ExpireType { get; set; }
        public Int32 WalletExpiryDays { get; set; }
        /// <summary>
        /// Timestamps are plain strings, so callers must parse them before comparing.
        /// </summary>
        public string ExpiredAt { get; set; }
        public string CreatedAt { get; set; }
        public string UpdatedAt { get; set; }
        public decimal Balance { get; set; }
    }

    public class ZalnoNixData
    {
        public string CardNo { get; set; }
        public decimal NominalValue { get; set; }
        public List<HDWallet> Wallets { get; set; }
        public decimal BalanceValue { get; set; }
        public decimal WalletValue { get; set; }
        public string RedemptionDate { get; set; }
        public Int32 IsRedeemed { get; set; }
    }

    public class ZalnoNixInquiryResult
    {
        public ZalnoNixData Card { get; set; }
        public string Error { get; set; }
        public string ResponseMessage { get; set; }
        public string ResponseStatus { get; set; }
    }

    /// <summary>
    /// Both result types add no members and reuse the inquiry result's shape, so the same fields
    /// serve charge and card-info replies.
    /// </summary>
    public class ZalnoNixChargeResult : ZalnoNixInquiryResult { }

    public class ZalnoNixCardInfoResult : ZalnoNixInquiryResult { }
}
