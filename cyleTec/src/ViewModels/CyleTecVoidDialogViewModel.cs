/*
 * Reuses the payment dialog to void an earlier transaction described by the CyleTecPayInfo passed
 * on navigation. The void starts when the reader is already connected on navigation, or on a later
 * CardReady status. Jalrania readers get the stored original result serialized as JSON. Other
 * readers get the amount, references and card details, and the reply is also checked with a
 * transaction status query. Success keeps the base flags but shows a void message.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using TransactionStatus = Intersoft.Fensalix.Services.Connectivity.Peripheral.TransactionStatus;
using TransactionType = Intersoft.Fensalix.Services.Connectivity.Peripheral.TransactionType;
using Intersoft.Fensalix.Services.Payment;
using cyleTec.DomainModels.Commerce;


namespace cyleTec.ViewModels
{
	public class CyleTecVoidDialogViewModel : CyleTecPayDialogViewModel
	{
		/// <summary>
		/// Set from the navigation data. While it is null, ContinueVoid does nothing.
		/// </summary>
		CyleTecPayInfo VoidModel
		{
			get;
			set;
		}

		/// <summary>
		/// Copies the stored amount, currency, references and card details into a Void request and
		/// adds the staff PIN when one is set.
		/// </summary>
		private async void ContinueGoSwiftVoid()
		{
			Swipe();
			TransactionData requestTransactionData =
				new TransactionData
				{
					Amount = VoidModel.Amount,
					CurrencyCode = VoidModel.CurrencyCode,
					TransactionRef = VoidModel.TransactionRef,
					TransactionNum = VoidModel.TransactionNum,
					OrderInfo = VoidModel.OrderInfo,
					QueryTransactionRef = VoidModel.QueryTransactionRef,
					CreditCardName = VoidModel.CreditCardName,
					CreditCardNumber = VoidModel.CreditCardNumber,
				};
			string staffPin = AppViewModel.GetPaymentStaffPin();
			if (!string.IsNullOrEmpty( staffPin ))
			{
				requestTransactionData.SetPinKey( staffPin );
			}
			TransactionResult result = await AppViewModel.SendToCardReaderAsync( TransactionType.Void, requestTransactionData );
			// The query runs for every result, but its status is used only when the reader status
			// is neither Voided nor Approved. A reply of type "void" with query status "voided"
			// still counts as success.
			GoSwiffTransactionStatusResponse sendQueryResponse = await AppViewModel.GoSwiffPaymentService.QueryTransactionStatus( result );

			Result = result;
			if (result.Status == TransactionStatus.Voided || result.Status == TransactionStatus.Approved)
			{
				Success();
			}
			else if (result.TransactionType == "void" && sendQueryResponse.Status == "voided")
			{
				Success();
			}
			else if (result.Status == TransactionStatus.Declined)
			{
				Error( Resources.GetString( "Declined" ) );
			}
			else if (result.Status == TransactionStatus.Reversed)
			{
				Error( Resources.GetString( "Reversed" ) );
			}
			else
			{
				Error( AppViewModel.GetCardReaderTransactionResultError( result ) );
			}
		}

		private async void ContinueJalraniaVoid()
		{
			Swipe( "Processing void" );
			// Jalrania voids send back the stored original transaction result as JSON instead of
			// card details.
			TransactionData transactionData = new TransactionData { JalraniaTransactionResult = SimpleJson.SerializeObject( VoidModel.JalraniaTransactionResult ) };
			TransactionResult result = await AppViewModel.SendToCardReaderAsync( TransactionType.Void, transactionData );
			Result = result;
			if (result.Success)
			{
				Success();
			}
			else
			{
				Error( result.ErrorMessage + " (Error Code : " + result.ErrorCode + ")" );
			}
		}

		/// <summary>
		/// There is no started flag here, so each call sends a new void request.
		/// </summary>
		private void ContinueVoid()
		{
			if (VoidModel != null)
			{
				if (AppViewModel.IsJalrania( AppViewModel.CardReaderDevice ))
				{
					ContinueJalraniaVoid();
				}
				else
				{
					ContinueGoSwiftVoid();
				}
			}
		}

		protected override void OnReceiveSerialStatus( CardReaderState status )
		{
			// The payment dialog's handler runs first, so WaitingCardReader runs twice on these
			// statuses and ContinuePayment is also tried on CardReady.
			base.OnReceiveSerialStatus( status );
			if (status == CardReaderState.DeviceDetected || status == CardReaderState.RequeststartCyleTecPay)
			{
				WaitingCardReader();
			}
			else if (status == CardReaderState.CardReady)
			{
				ContinueVoid();
			}
		}

		public override void Navigated( NavigatedParameter parameter )
		{
			// The payment dialog's Navigated also runs and tries ContinuePayment, which starts a
			// payment only if the same data is also a CyleTecPayModel.
			base.Navigated( parameter );
			// Data other than CyleTecPayInfo leaves VoidModel null, so ContinueVoid does nothing.
			VoidModel = parameter.Data as CyleTecPayInfo;
			if (AppViewModel.CardReaderDevice != null && AppViewModel.CardReaderDevice.Connection != null && AppViewModel.CardReaderDevice.Connection.State == Intersoft.Fensalix.Services.Connectivity.ConnectionState.Connected)
			{
				ContinueVoid();
			}
			else
			{
				WaitingCardReader();
			}
		}

		/// <summary>
		/// Keeps the base state and flags but replaces the localized success text with a fixed void
		/// message.
		/// </summary>
		internal override void Success()
		{
			base.Success();
			DialogText = "Void Successful";
		}
	}
}
