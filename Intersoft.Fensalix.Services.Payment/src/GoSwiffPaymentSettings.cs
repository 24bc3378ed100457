using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.Payment
{
	/// <summary>
	/// 
	/// <para>GoSwiffPaymentSettings</para>
	/// <para>Payment settings indicating the payment settings and preferences that will be supported by the setup.</para>
	/// </summary>
	/// <threadsafety static="false" instance="false"/>
	public class GoSwiffPaymentSettings
	{
		/// <summary>
		/// 
		/// <para>Automatic Settlement</para>
		/// <para>Value that indicates if auto settlement is Supported</para>
		/// <para>Possible Value: true, false</para>
		/// </summary>
		private string _AutoSettlement;
		
		/// <summary>
		/// 
		/// <para>Automatic Settlement - Time</para>
		/// <para>
		/// The time when the auto settlement is performed. Only applies if Auto Settlement is enabled
		/// and SettlementType is Scheduled
		/// </para>
		/// </summary>
		private string _AutoSettlementTime;
		
		/// <summary>
		/// 
		/// <para>CaptureByOtherStaff</para>
		/// <para>Value that indicates the device supports Capture by other Staff.</para>
		/// <para>Possible Value: true, false</para>
		/// </summary>
		private bool _CaptureByOtherStaff;
		
		/// <summary>
		/// 
		/// <para>CardPresentCapture</para>
		/// <para>Value that indicates if Card Present Capture is Supported</para>
		/// <para>Possible Value: true, false</para>
		/// </summary>
		private bool _CardPresentCapture;
		
		/// <summary>
		/// 
		/// <para>CashSupported</para>
		/// <para>Value that indicates if cash sales that will be supported.</para>
		/// <para>Possible Value: true, false</para>
		/// </summary>
		private bool _CashSupported;
		
		/// <summary>
		/// 
		/// <para>Currency Code</para>
		/// <para>Currency code supported on the device</para>
		/// </summary>
		private string _CurrencyCode;
		
		/// <summary>
		/// 
		/// <para>DynamicCurrencyConversion Indicator</para>
		/// <para>Value that indicates if Is DCC is Supported</para>
		/// <para>Possible Value: true, false</para>
		/// </summary>
		private bool _DccSupported;
		
		/// <summary>
		/// 
		/// <para>DefaultMerchantName</para>
		/// <para>The name of the subaccount that will be displayed on the payment terminal.</para>
		/// </summary>
		private string _DefaultMerchantName;
		
		/// <summary>
		/// 
		/// <para>Enable Email - Receipt Delivery Option</para>
		/// <para>Value that indicates if the Email Receipt Option is enabled in the POS</para>
		/// </summary>
		private Option _EmailEnabled;
		
		/// <summary>
		/// 
		/// <para>Exact Tip or Not</para>
		/// <para>Value that indicates if Exact Tip Amount will be entered by the cardholder on the device.</para>
		/// <para>Possible Value: true, false</para>
		/// </summary>
		private bool _ExactTipEnabled;
		
		/// <summary>
		/// 
		/// <para>Installment Supported</para>
		/// <para>Value that indicates if Installment is Supported</para>
		/// <para>Possible Value: true, false</para>
		/// </summary>
		private bool _InstallmentSuppported;
		
		/// <summary>
		/// 
		/// <para>Max Tip Percentage</para>
		/// <para>Maximum tip percentage</para>
		/// </summary>
		private string _MaxTipPercentage;
		
		/// <summary>
		/// 
		/// <para>Merchant Name</para>
		/// <para>Value that indicates the Merchant Name that will be displayed on the payment terminal.</para>
		/// </summary>
		private string _MerchantName;
		
		/// <summary>
		/// 
		/// <para>Merchant Id</para>
		/// <para>Unique Identifier assigned to the merchant account for which this transaction will be performed.</para>
		/// </summary>
		private string _Mid;
		
		/// <summary>
		/// 
		/// <para>Mobile Enabled</para>
		/// <para>Value that indicates if the Mobile Option is supported on the device</para>
		/// </summary>
		private bool _MobileEnabled;
		
		/// <summary>
		/// 
		/// <para>MultipleMerchantSupported Indicator</para>
		/// <para>Indicates if the SubAccounts is Supported in the device</para>
		/// <para>Possible Value: true, false</para>
		/// </summary>
		private bool _MultipleMerchantSupported;
		
		/// <summary>
		/// 
		/// <para>Nonce</para>
		/// <para>A unique number that will be incremented by the device with every trnsaction. Passed back for Settlement.</para>
		/// </summary>
		private int _Nonce;
		
		/// <summary>
		/// 
		/// <para>List of Plans</para>
		/// <para>
		/// Indicates the list of plans supported on the server to be downloded
		/// to the device.Only applies if Plan is supported
		/// </para>
		/// </summary>
		private IList<string> _PlanList;
		
		/// <summary>
		/// 
		/// <para>PLAN Supported</para>
		/// <para>Value that indicates if PLAN Type is Supported</para>
		/// <para>Possible Value: true, false</para>
		/// </summary>
		private bool _PlanSupported;
		
		/// <summary>
		/// 
		/// <para>PreAuth Supported</para>
		/// <para>Value that indicates if PreAuthorize is Supported</para>
		/// <para>Possible Value: true, false</para>
		/// </summary>
		private bool _PreauthSupported;
		
		/// <summary>
		/// 
		/// <para>Receipt Delivery Option</para>
		/// <para>
		/// Value that Indicates the Receipt Delivery Option supported for the device set by default or
		/// receipt option chooses by the cardholder
		/// </para>
		/// </summary>
		private Option _ReceiptOption;
		
		/// <summary>
		/// 
		/// <para>Reference 1 - Enabled</para>
		/// <para>Value that indicates if the Reference 1 parameter is enabled</para>
		/// </summary>
		private string _Ref1Enabled;
		
		/// <summary>
		/// 
		/// <para>Reference 1 - Name</para>
		/// <para>The name of the Reference 1 parameter</para>
		/// </summary>
		private string _Ref1Name;
		
		/// <summary>
		/// 
		/// <para>Reference 1 - Value</para>
		/// <para>The value of the Reference 1 parameter</para>
		/// </summary>
		private string _Ref1Value;
		
		/// <summary>
		/// 
		/// <para>Reference 2 - Enabled</para>
		/// <para>Value that indicates if the Reference 2 parameter is enabled</para>
		/// </summary>
		private string _Ref2Enabled;
		
		/// <summary>
		/// 
		/// <para>Reference 2 - Name</para>
		/// <para>The name of the Reference 2 parameter</para>
		/// </summary>
		private string _Ref2Name;
		
		/// <summary>
		/// 
		/// <para>Reference 2 - Value</para>
		/// <para>The value of the Reference 2 parameter</para>
		/// </summary>
		private string _Ref2Value;
		
		/// <summary>
		/// 
		/// <para>Reference 3 - Enable</para>
		/// <para>Value that indicates if the Reference 3 parameter is enabled</para>
		/// </summary>
		private string _Ref3Enabled;
		
		/// <summary>
		/// 
		/// <para>Reference 3 - Name</para>
		/// <para>The name of the Reference 3 parameter</para>
		/// </summary>
		private string _Ref3Name;
		
		/// <summary>
		/// 
		/// <para>Reference 3 - Value</para>
		/// <para>The value of the Reference 3 parameter</para>
		/// </summary>
		private string _Ref3Value;
		
		/// <summary>
		/// 
		/// <para>Reference 4 - Enabled</para>
		/// <para>Value that indicates if the Reference 4 parameter is enabled</para>
		/// </summary>
		private string _Ref4Enabled;
		
		/// <summary>
		/// 
		/// <para>Reference 4 - Name</para>
		/// <para>The name of the Reference 4 parameter</para>
		/// </summary>
		private string _Ref4Name;
		
		/// <summary>
		/// 
		/// <para>Reference 4 - Value</para>
		/// <para>The value of the Reference 4 parameter</para>
		/// </summary>
		private string _Ref4Value;
		
		/// <summary>
		/// 
		/// <para>RefundByOtherStaff</para>
		/// <para>Value that indicates the device supports Refund by other Staff.</para>
		/// <para>Possible Value: true, false</para>
		/// </summary>
		private bool _RefundByOtherStaff;
		
		/// <summary>
		/// 
		/// <para>Refund Supported</para>
		/// <para>Value that indicates if Refund Capture is Supported</para>
		/// <para>Possible Value: true, false</para>
		/// </summary>
		private bool _RefundSupported;
		
		/// <summary>
		/// 
		/// <para>List of Schedule</para>
		/// <para>
		/// Indicates the list of schedules supported on the server to be downloded
		/// to the device. Only applies if Schedule is supported
		/// </para>
		/// </summary>
		private IList<string> _ScheduleList;
		
		/// <summary>
		/// 
		/// <para>Settlement Type - Schedule Indicator</para>
		/// <para>
		/// Value that indicates if Schedule Settlement is Supported. Only applies if
		/// Auto Settlement is Disabled
		/// </para>
		/// </summary>
		private string _SettlementType;
		
		/// <summary>
		/// 
		/// <para>SMS Transaction Status</para>
		/// <para>Indicates if the SMS Transaction Status is enabled</para>
		/// </summary>
		private Option _SmsOption;
		
		/// <summary>
		/// 
		/// <para>Tax - Enable</para>
		/// <para>Value that indicates tax will be applied to the Transaction Amount</para>
		/// </summary>
		private bool _TaxEnabled;
		
		/// <summary>
		/// 
		/// <para>Tax - Rate</para>
		/// <para>
		/// Tax percentage that will be applied to the Transaction Amount.
		/// Only applies if Tax is enabled
		/// </para>
		/// </summary>
		private string _TaxRate;
		
		/// <summary>
		/// 
		/// <para>TipPercentage1</para>
		/// <para>First tip percentage</para>
		/// </summary>
		private float _TipPercentage1;
		
		/// <summary>
		/// 
		/// <para>TipPercentage2</para>
		/// <para>Second tip percentage</para>
		/// </summary>
		private float _TipPercentage2;
		
		/// <summary>
		/// 
		/// <para>TipPercentage3</para>
		/// <para>Third tip percentage</para>
		/// </summary>
		private float _TipPercentage3;
		
		/// <summary>
		/// 
		/// <para>Tips Supported</para>
		/// <para>Value that indicates if the tip option will be supported</para>
		/// <para>Possible Value: true, false</para>
		/// </summary>
		private bool _TipsSupported;
		
		/// <summary>
		/// 
		/// <para>VoidByOtherStaff</para>
		/// <para>Value that indicates the device supports Void by other Staff.</para>
		/// <para>Possible Value: true, false</para>
		/// </summary>
		private bool _VoidByOtherStaff;
		
		/// <summary>
		/// 
		/// <para>Void Signature</para>
		/// <para>Value that indicates if a signaiture is required to do VOID Transaction.</para>
		/// <para>Possible Value: true, false</para>
		/// </summary>
		private bool _VoidSignatureEnabled;
		
		/// <summary>
		/// 
		/// <para>Void Supported</para>
		/// <para>Value that indicates if Void is Supported</para>
		/// <para>Possible Value: true, false</para>
		/// </summary>
		private bool _VoidSupported;

		/// <summary>
		/// 
		/// <para>Refund Enabled.</para>
		/// <para>Value to indicate if Refund is enabled</para>
		/// </summary>
		private bool _RefundEnabled;

		/// <summary>
		/// 
		/// <para>Settle Enabled</para>
		/// </summary>
		private bool _SettleEnabled;

		/// <summary>
		/// 
		/// <para>Signature Enabled</para>
		/// </summary>
		private bool _SignatureEnabled;

		/// <summary>
		/// 
		/// <para>Void Enabled</para>
		/// </summary>
		private bool _VoidEnabled;

		/// <summary>
		/// Kept as a string, unlike the bool flags. The "true"/"false" text is not parsed here, so
		/// null, empty or other text all pass through unchanged.
		/// </summary>
		public string AutoSettlement {
			get { return _AutoSettlement; }
			set { _AutoSettlement = value; }
		}

		/// <summary>
		/// Free-form time text with no format enforced. It is read only together with
		/// AutoSettlement and SettlementType.
		/// </summary>
		public string AutoSettlementTime {
			get { return _AutoSettlementTime; }
			set { _AutoSettlementTime = value; }
		}

		public bool CaptureByOtherStaff {
			get { return _CaptureByOtherStaff; }
			set { _CaptureByOtherStaff = value; }
		}

		public bool CardPresentCapture {
			get { return _CardPresentCapture; }
			set { _CardPresentCapture = value; }
		}

		/// <summary>
		/// The bool flags default to false. A settings object that was never filled in therefore
		/// reports every feature as unsupported.
		/// </summary>
		public bool CashSupported {
			get { return _CashSupported; }
			set { _CashSupported = value; }
		}

		public string CurrencyCode {
			get { return _CurrencyCode; }
			set { _CurrencyCode = value; }
		}

		public bool DccSupported {
			get { return _DccSupported; }
			set { _DccSupported = value; }
		}

		public string DefaultMerchantName {
			get { return _DefaultMerchantName; }
			set { _DefaultMerchantName = value; }
		}

		/// <summary>
		/// EmailEnabled, ReceiptOption and SmsOption use Option rather than bool, so they can hold
		/// more than on/off.
		/// </summary>
		public Option EmailEnabled {
			get { return _EmailEnabled; }
			set { _EmailEnabled = value; }
		}

		public bool ExactTipEnabled {
			get { return _ExactTipEnabled; }
			set { _ExactTipEnabled = value; }
		}

		/// <summary>
		/// The spelling with three p's is part of the public name. Renaming it breaks callers and
		/// anything that maps fields by name.
		/// </summary>
		public bool InstallmentSuppported {
			get { return _InstallmentSuppported; }
			set { _InstallmentSuppported = value; }
		}

		/// <summary>
		/// Stored as text while the three tip presets are floats. Compare the two only after
		/// parsing this value, which may be null or not numeric.
		/// </summary>
		public string MaxTipPercentage {
			get { return _MaxTipPercentage; }
			set { _MaxTipPercentage = value; }
		}

		public string MerchantName {
			get { return _MerchantName; }
			set { _MerchantName = value; }
		}

		public string Mid {
			get { return _Mid; }
			set { _Mid = value; }
		}

		public bool MobileEnabled {
			get { return _MobileEnabled; }
			set { _MobileEnabled = value; }
		}

		public bool MultipleMerchantSupported {
			get { return _MultipleMerchantSupported; }
			set { _MultipleMerchantSupported = value; }
		}

		/// <summary>
		/// Defaults to 0 and is stored as set. Nothing here increments it or checks that it is
		/// unique.
		/// </summary>
		public int Nonce {
			get { return _Nonce; }
			set { _Nonce = value; }
		}

		/// <summary>
		/// PlanList and ScheduleList are not created by this class, so they are null until
		/// assigned. Callers must handle both null and empty lists.
		/// </summary>
		public IList<string> PlanList {
			get { return _PlanList; }
			set { _PlanList = value; }
		}

		public bool PlanSupported {
			get { return _PlanSupported; }
			set { _PlanSupported = value; }
		}

		public bool PreauthSupported {
			get { return _PreauthSupported; }
			set { _PreauthSupported = value; }
		}

		public Option ReceiptOption {
			get { return _ReceiptOption; }
			set { _ReceiptOption = value; }
		}

		/// <summary>
		/// The Ref1 to Ref4 groups each hold Enabled, Name and Value as strings. Enabled is text,
		/// not bool, so read it the same way as AutoSettlement.
		/// </summary>
		public string Ref1Enabled {
			get { return _Ref1Enabled; }
			set { _Ref1Enabled = value; }
		}

		public string Ref1Name {
			get { return _Ref1Name; }
			set { _Ref1Name = value; }
		}

		public string Ref1Value {
			get { return _Ref1Value; }
			set { _Ref1Value = value; }
		}

		public string Ref2Enabled {
			get { return _Ref2Enabled; }
			set { _Ref2Enabled = value; }
		}

		public string Ref2Name {
			get { return _Ref2Name; }
			set { _Ref2Name = value; }
		}

		public string Ref2Value {
			get { return _Ref2Value; }
			set { _Ref2Value = value; }
		}

		public string Ref3Enabled {
			get { return _Ref3Enabled; }
			set { _Ref3Enabled = value; }
		}

		public string Ref3Name {
			get { return _Ref3Name; }
			set { _Ref3Name = value; }
		}

		public string Ref3Value {
			get { return _Ref3Value; }
			set { _Ref3Value = value; }
		}

		public string Ref4Enabled {
			get { return _Ref4Enabled; }
			set { _Ref4Enabled = value; }
		}

		public string Ref4Name {
			get { return _Ref4Name; }
			set { _Ref4Name = value; }
		}

		public string Ref4Value {
			get { return _Ref4Value; }
			set { _Ref4Value = value; }
		}

		public bool RefundByOtherStaff {
			get { return _RefundByOtherStaff; }
			set { _RefundByOtherStaff = value; }
		}

		/// <summary>
		/// Supported and Enabled are separate flags for refund and void. One can be true while the
		/// other is false, so check the one that fits the question.
		/// </summary>
		public bool RefundSupported {
			get { return _RefundSupported; }
			set { _RefundSupported = value; }
		}

		public IList<string> ScheduleList {
			get { return _ScheduleList; }
			set { _ScheduleList = value; }
		}

		/// <summary>
		/// Text, not an enum. Its meaning only matters when auto settlement is off, and this class
		/// does not enforce that rule.
		/// </summary>
		public string SettlementType {
			get { return _SettlementType; }
			set { _SettlementType = value; }
		}

		public Option SmsOption {
			get { return _SmsOption; }
			set { _SmsOption = value; }
		}

		public bool TaxEnabled {
			get { return _TaxEnabled; }
			set { _TaxEnabled = value; }
		}

		/// <summary>
		/// The rate is a string and is not parsed or limited here. A percentage such as "10" must
		/// be converted before it is applied to an amount.
		/// </summary>
		public string TaxRate {
			get { return _TaxRate; }
			set { _TaxRate = value; }
		}

		/// <summary>
		/// The tip presets default to 0, which is what an unset preset looks like. For example, 15
		/// on an amount of 20.00 gives a tip of 3.00 when read as a percent.
		/// </summary>
		public float TipPercentage1 {
			get { return _TipPercentage1; }
			set { _TipPercentage1 = value; }
		}

		public float TipPercentage2 {
			get { return _TipPercentage2; }
			set { _TipPercentage2 = value; }
		}

		public float TipPercentage3 {
			get { return _TipPercentage3; }
			set { _TipPercentage3 = value; }
		}

		public bool TipsSupported {
			get { return _TipsSupported; }
			set { _TipsSupported = value; }
		}

		public bool VoidByOtherStaff {
			get { return _VoidByOtherStaff; }
			set { _VoidByOtherStaff = value; }
		}

		public bool VoidSignatureEnabled {
			get { return _VoidSignatureEnabled; }
			set { _VoidSignatureEnabled = value; }
		}

		public bool VoidSupported {
			get { return _VoidSupported; }
			set { _VoidSupported = value; }
		}

		public bool RefundEnabled {
			get { return _RefundEnabled; }
			set { _RefundEnabled = value; }
		}

		public bool SettleEnabled {
			get { return _SettleEnabled; }
			set { _SettleEnabled = value; }
		}

		public bool SignatureEnabled {
			get { return _SignatureEnabled; }
			set { _SignatureEnabled = value; }
		}

		public bool VoidEnabled {
			get { return _VoidEnabled; }
			set { _VoidEnabled = value; }
		}
	}
}
