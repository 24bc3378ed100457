/*
 * Defines plain data shapes for card-terminal results and for outlet or register payment settings.
 * JalraniaTransactionResultInfo keeps almost every field as a string, including amounts, dates and
 * times. CyleTecPayInfo reads its TransactionType and CardType to choose a payment sub-channel.
 * OutletMerchantSetting is the base for the register and online settings, and its IsActive is
 * derived from the deactivation flag and the reject reason. The remaining classes hold activation
 * codes and terminal login or identifier data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Unlike most models here, it does not derive from ModelBase; its members are virtual, so a
    /// subclass may override any of them.
    /// </summary>
    public class JalraniaTransactionResultInfo
    {
        public virtual string Aid { get; set; }

        public virtual string AIDICC { get; set; }

        /// <summary>
        /// Amount is text, not a number; callers must parse it, and no format is set here.
        /// </summary>
        public virtual string Amount { get; set; }

        public virtual string AppBankCode { get; set; }

        public virtual string AppBankName { get; set; }

        public virtual string AppBankRefId { get; set; }

        public virtual string AppDiscountAmount { get; set; }

        public virtual string ApplicationCryptogram { get; set; }

        public virtual string ApplicationLabel { get; set; }

        public virtual string AppLoyaltyName { get; set; }

        public virtual string AppLoyaltyType { get; set; }

        public virtual string ApprovalCode { get; set; }

        public virtual string ApprovedCurrencyCode { get; set; }

        public virtual string AppStatus { get; set; }

        public virtual string BankName { get; set; }

        public virtual string BatchNo { get; set; }

        public virtual string CardHolderName { get; set; }

        public virtual string CardNo { get; set; }

        public virtual string CardType { get; set; }

        public virtual string ClientTransactionTimeZone { get; set; }

        
        public virtual string EmailAddress { get; set; }

        public virtual bool EmailAddressChecked { get; set; }

        public virtual string FooterReceiptBank { get; set; }

        public virtual string FooterReceiptMerchant { get; set; }

        public virtual bool HideLocation { get; set; }

        public virtual string HostErrorMessage { get; set; }

        public virtual string HostResponseCode { get; set; }

        public virtual bool HPChecked { get; set; }

        public virtual string HpNo { get; set; }

        public virtual string InvoiceNo { get; set; }

        public virtual string InvoiceNumber { get; set; }

        public virtual string MaskedPAN { get; set; }

        public virtual string MerchantTransactionId { get; set; }

        public virtual string Mid { get; set; }

        public virtual string QrCodeContent { get; set; }

        public virtual string RefNo { get; set; }

        public virtual bool RememberEmail { get; set; }

        public virtual bool RememberMobileNo { get; set; }

        public virtual string ResponseCode { get; set; }

        public virtual bool ShowRememberInput { get; set; }
        
        public virtual byte[] Signature { get; set; }

        public virtual string TerminalVerificationResults { get; set; }

        public virtual string Tid { get; set; }

        public virtual string TraceNo { get; set; }

        public virtual string TransactionId { get; set; }

        public virtual long TransactionRequestId { get; set; }

        public virtual int TransactionStatus { get; set; }

        /// <summary>
        /// Read by CyleTecPayInfo.GetPaymentSubChannel, which strips a
        /// "TransactionType{value='...'}" wrapper if one is present.
        /// </summary>
        public virtual string TransactionType { get; set; }

        /// <summary>
        /// Date and time are separate strings, alongside ClientTransactionTimeZone, and nothing
        /// here combines them.
        /// </summary>
        public virtual string TransDate { get; set; }

        public virtual string TransDesc { get; set; }

        public virtual string TransTime { get; set; }

        public virtual string UserName { get; set; }

        public virtual string VerificationMode { get; set; }

        public virtual string VoidedBy { get; set; }

        public virtual string VoidedDate { get; set; }

        public virtual string VoidedTime { get; set; }
    }

    /// <summary>
    /// ActivationDate is nullable and is set independently of IsUsed, so nothing here keeps the two
    /// consistent.
    /// </summary>
    public class CyleTecPayActivationCode : ModelBase
    {
        public bool IsUsed { get; set; }
        public string Code { get; set; }
        public DateTime? ActivationDate { get; set; }
    }

    /// <summary>
    /// Register-level settings layered on the outlet settings; they add their own MID and TID next
    /// to the inherited MerchantId.
    /// </summary>
    public class RegisterSettings : OutletMerchantSetting
    {
        public string Outlet { get; set; }
        /// <summary>
        /// Reads of OutletName always return Outlet, so the name seen through OutletName is changed
        /// by setting Outlet.
        /// </summary>
        public override string OutletName { get { return Outlet; } }
        public string Register { get; set; }
        public Guid RegisterId { get; set; }
        public String StoreCode { get; set; }
        public String MID { get; set; }
        public String TID { get; set; }
    }

    public class OutletMerchantSetting
    {
        public Guid OutletId { get; set; }
        public String RejectReason { get; set; }
        public bool IsDeactivated { get; set; }
        public virtual string OutletName { get; set; }

        /// <summary>
        /// Excluded from data-contract serialization and computed on each read.
        /// </summary>
        [IgnoreDataMember]
        public bool IsActive
        {
            // Active only when the outlet is not deactivated and RejectReason is null or empty;
            // e.g. a rejected outlet with IsDeactivated false is still inactive.
            get { return !IsDeactivated && string.IsNullOrEmpty(RejectReason); }
        }

        public String MerchantId { get; set; }

        public string MerchantKey { get; set; }

        /// <summary>
        /// Properties is null until assigned, and its values are untyped objects.
        /// </summary>
        public Dictionary<string, object> Properties { get; set; }

    }

    /// <summary>
    /// Adds no members to RegisterSettings; it differs only in its type.
    /// </summary>
    public class OnlineRegisterSettings : RegisterSettings
    {

    }

    /// <summary>
    /// Adds no members to OutletMerchantSetting.
    /// </summary>
    public class OnlineOutletSettings : OutletMerchantSetting
    {

    }

    /// <summary>
    /// Holds two credential pairs, one for login and one for voids, as plain strings.
    /// </summary>
    public class JalraniaData
    {
        public String LoginUserName { get; set; }
        public String LoginPassword { get; set; }
        public String VoidUserName { get; set; }
        public String VoidPassword { get; set; }
    }

    public class AposData
    {
        public string TID { get; set; }
        public string MID { get; set; }
        public string BTID { get; set; }
    }
}
