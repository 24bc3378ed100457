/*
 * Converts between the stored payment record, CyleTecPayInfo, and the payment library's
 * TransactionResult. ToResult copies the card and reference fields into a new TransactionData.
 * ToInfo goes the other way: it copies the same fields when they are present and adds merchant
 * settings. It also sets a PIN flag and pulls extra values out of the ResultData string map by
 * key. ToJalraniaTransactionResultInfo copies a nested result field by field, converting the type
 * of two of those fields.
 */
using System;
using System.Collections.Generic;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Services.Payment;

namespace cyleTec
{
    public static class TransactionResultExtensions
    {
        public static TransactionResult ToResult(this CyleTecPayInfo info)
        {
            // info.Data becomes ResultData, so a later ToInfo call can derive Tid, AuthCode and
            // the other keyed values from it again.
            return new TransactionResult()
                {
                        ResultData = info.Data,
                        TransactionData = new TransactionData()
                            {
                                    Amount = info.Amount,
                                    CreditCardName = info.CreditCardName,
                                    CreditCardNumber = info.CreditCardNumber,
                                    CurrencyCode = info.CurrencyCode,
                                    OrderInfo = info.OrderInfo,
                                    Pii = info.Pii,
                                    QueryTransactionRef = info.QueryTransactionRef,
                                    Ref1 = info.Ref1,
                                    Ref2 = info.Ref2,
                                    Ref3 = info.Ref3,
                                    Ref4 = info.Ref4,
                                    Tc = info.Tc,
                                    TransactionNum = info.TransactionNum,
                                    TransactionRef = info.TransactionRef,
                                    Tsi = info.Tsi,
                            }
                };
        }

        public static JalraniaTransactionResultInfo ToJalraniaTransactionResultInfo(this JalraniaTransactionResult p0)
        {
            // TransactionRequestId goes through double and is truncated toward zero by the cast to
            // long, so 12.9 gives 12. TransactionStatus becomes an int through Convert.ToInt32.
            // Every other field is copied as it is.
            return new JalraniaTransactionResultInfo() {Aid = p0.Aid, AIDICC = p0.AIDICC, Amount = p0.Amount, AppBankCode = p0.AppBankCode, AppBankName = p0.AppBankName, AppBankRefId = p0.AppBankRefId, AppDiscountAmount = p0.AppDiscountAmount, ApplicationCryptogram = p0.ApplicationCryptogram, ApplicationLabel = p0.ApplicationLabel, AppLoyaltyName = p0.AppLoyaltyName, AppLoyaltyType = p0.AppLoyaltyType, ApprovalCode = p0.ApprovalCode, ApprovedCurrencyCode = p0.ApprovedCurrencyCode, AppStatus = p0.AppStatus, BankName = p0.BankName, BatchNo = p0.BatchNo, CardHolderName = p0.CardHolderName, CardNo = p0.CardNo, CardType = p0.CardType, ClientTransactionTimeZone = p0.ClientTransactionTimeZone, EmailAddress = p0.EmailAddress, EmailAddressChecked = p0.EmailAddressChecked, FooterReceiptBank = p0.FooterReceiptBank, FooterReceiptMerchant = p0.FooterReceiptMerchant, HideLocation = p0.HideLocation, HostErrorMessage = p0.HostErrorMessage, HostResponseCode = p0.HostResponseCode, HPChecked = p0.HPChecked, HpNo = p0.HpNo, InvoiceNo = p0.InvoiceNo, InvoiceNumber = p0.InvoiceNumber, MaskedPAN = p0.MaskedPAN, MerchantTransactionId = p0.MerchantTransactionId, Mid = p0.Mid, QrCodeContent = p0.QrCodeContent, RefNo = p0.RefNo, RememberEmail = p0.RememberEmail, RememberMobileNo = p0.RememberMobileNo, ResponseCode = p0.ResponseCode, ShowRememberInput = p0.ShowRememberInput, TerminalVerificationResults = p0.TerminalVerificationResults, Tid = p0.Tid, TraceNo = p0.TraceNo, TransactionId = p0.TransactionId, TransactionRequestId = (long)System.Convert.ToDouble(p0.TransactionRequestId), TransactionStatus = System.Convert.ToInt32(p0.TransactionStatus), TransDate = p0.TransDate, TransDesc = p0.TransDesc, TransTime = p0.TransTime, UserName = p0.UserName, VoidedBy = p0.VoidedBy, VoidedDate = p0.VoidedDate, VoidedTime = p0.VoidedTime, TransactionType = p0.TransactionType, VerificationMode = p0.VerificationMode, Signature = p0.Signature };
        }


        /// <summary>
        /// settings may be null, which leaves MerchantName and Mid unset. TransactionData and
        /// ResultData are each optional, and their fields are read only when the container is not
        /// null.
        /// </summary>
        public static CyleTecPayInfo ToInfo(this TransactionResult result, GoSwiffPaymentSettings settings)
        {
            var info=new CyleTecPayInfo();

            // The nested result is converted only when it is present; otherwise
            // info.JalraniaTransactionResult keeps its default.
            if (result.JalraniaTransactionResult != null)
            {
                info.JalraniaTransactionResult = result.JalraniaTransactionResult.ToJalraniaTransactionResultInfo();
            }

            // This is assigned even when ResultData is null.
            info.Data = result.ResultData;
            if(settings!=null)
            {
                info.MerchantName = settings.MerchantName;
                info.Mid = settings.Mid;    
            }
            if (result.TransactionData != null)
            {
                // Amount through Tsi are the same fields ToResult writes, so a ToResult followed
                // by ToInfo carries them across.
                info.Amount = result.TransactionData.Amount;
                info.CreditCardName = result.TransactionData.CreditCardName;
                info.CreditCardNumber = result.TransactionData.CreditCardNumber;
                info.CurrencyCode = result.TransactionData.CurrencyCode;
                info.OrderInfo = result.TransactionData.OrderInfo;
                info.Pii = result.TransactionData.Pii;
                info.QueryTransactionRef = result.TransactionData.QueryTransactionRef;
                info.Ref1 = result.TransactionData.Ref1;
                info.Ref2 = result.TransactionData.Ref2;
                info.Ref3 = result.TransactionData.Ref3;
                info.Ref4 = result.TransactionData.Ref4;
                info.Tc = result.TransactionData.Tc;
                info.TransactionNum = result.TransactionData.TransactionNum;
                info.TransactionRef = result.TransactionData.TransactionRef;
            	// TransactionType is taken from GetCommand on the transaction data, not from a
            	// plain property.
            	info.TransactionType=result.TransactionData.GetCommand();
                info.Tsi = result.TransactionData.Tsi;
                // UsePin is set only when "online_data" holds an IDictionary<string,string> that
                // has a "pin_ksn" key. With any other value type the cast gives null, and UsePin
                // keeps its default.
                if (result.TransactionData.ContainsKey("online_data"))
                {
                    var onlineData = result.TransactionData["online_data"] as IDictionary<string, string>;
                    if (onlineData != null && onlineData.ContainsKey("pin_ksn"))
                    {
                        info.UsePin = true;
                    }
                }
            }

            // Each known key is copied only when it is present, and a missing key leaves the
            // matching field untouched. For example, a map holding only "auth_code"="A1" sets
            // AuthCode to "A1" and nothing else in this block.
            if (result.ResultData != null)
            {
                if(result.ResultData.ContainsKey("pg_setting1"))
                {
                    info.Tid=result.ResultData["pg_setting1"];
                }
                if (result.ResultData.ContainsKey("device_time"))
                {
                    // DateTime.TryParse uses the current culture's formats, so the same text can
                    // parse differently on devices with other regional settings.
                    DateTime dTime=DateTime.Now;
                    DateTime.TryParse(result.ResultData["device_time"],out dTime);
                    info.DeviceTime = dTime;
                }
                if (result.ResultData.ContainsKey("transaction_time"))
                {
                    DateTime dTime=DateTime.Now;
                    DateTime.TryParse(result.ResultData["transaction_time"],out dTime);
                    info.TransactionTime = dTime;
                }
                if (result.ResultData.ContainsKey("application_label"))
                {
                    info.ApplicationLabel = result.ResultData["application_label"];
                }
                if (result.ResultData.ContainsKey("auth_code"))
                {
                    info.AuthCode = result.ResultData["auth_code"];
                }
                if (result.ResultData.ContainsKey("AID"))
                {
                    info.AID = result.ResultData["AID"];
                }
                if (result.ResultData.ContainsKey("card_type"))
                {
                    info.CardType = result.ResultData["card_type"];
                }

                // pg_mid is stored apart from Mid, which comes from the settings.
                if (result.ResultData.ContainsKey("pg_mid"))
                {
                    info.PgMid = result.ResultData["pg_mid"];
                }

                if (result.ResultData.ContainsKey("mode"))
                {
                    info.Mode = result.ResultData["mode"];
                }

                if (result.ResultData.ContainsKey("IAD"))
                {
                    info.IAD = result.ResultData["IAD"];
                }

                if (result.ResultData.ContainsKey("ARC"))
                {
                    info.ARC = result.ResultData["ARC"];
                }
            }
            
        	return info;
        }
    }
}
