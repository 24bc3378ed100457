/*
 * Runs a card payment for the model passed on navigation and shows its progress through the status
 * methods inherited from the base dialog. Navigated starts the payment at once when the reader is
 * connected. Otherwise the dialog waits, and a later CardReady status from the reader starts it.
 * ContinuePayment picks one of two paths. The Jalrania path builds the request from the chosen
 * mode and sends a signature back to the reader. The other path adds the staff PIN, checks the
 * reader status and acknowledges the transaction through Finalize. When a signature is needed, it
 * is captured on the customer display or in a local dialog, and HandleSignature finishes the flow
 * using the Result and TransactionData stored earlier.
 */
using System;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using TransactionStatus = Intersoft.Fensalix.Services.Connectivity.Peripheral.TransactionStatus;
using TransactionType = Intersoft.Fensalix.Services.Connectivity.Peripheral.TransactionType;

namespace cyleTec.ViewModels
{
	/// <summary>
	/// Payment dialog that routes to either the Jalrania flow or the GoSwiff flow, based on the
	/// connected card reader.
	/// </summary>
	public class CyleTecPayDialogViewModel : CyleTecPayDialogViewModelBase
	{
		/// <summary>
		/// Turned on when a signature is expected on the customer display. HandleSignature turns it
		/// off once the non-Jalrania acknowledgement call returns.
		/// </summary>
		private bool _isAddSignatureCommandVisible;
		/// <summary>
		/// Set by the first ContinuePayment that has a model and never cleared in this class, so a
		/// later Navigated or reader status cannot start a second payment on this instance.
		/// </summary>
		private bool _isPaymentStarted;

		public CyleTecPayDialogViewModel()
		{
			AddSignatureCommand = new DelegateCommand( ExecuteAddSignature );
		}

		public bool IsAddSignatureCommandVisible
		{
			get
			{
				return _isAddSignatureCommandVisible;
			}
			set
			{
				if (_isAddSignatureCommandVisible != value)
				{
					_isAddSignatureCommandVisible = value;
					OnPropertyChanged( "IsAddSignatureCommandVisible" );
				}
			}
		}

		public DelegateCommand AddSignatureCommand
		{
			get;
			set;
		}

		/// <summary>
		/// Taken from the navigation data. While it is null, ContinuePayment does nothing.
		/// </summary>
		CyleTecPayModel PayModel
		{
			get;
			set;
		}

		/// <summary>
		/// Holds the signature bytes once the non-Jalrania acknowledgement call has returned
		/// without throwing.
		/// </summary>
		internal byte[] Signature
		{
			get;
			set;
		}

		/// <summary>
		/// Does nothing while Owner is null. The base Navigated sets Owner from the sender. The
		/// Jalrania branch needs the TransactionData and Result stored by ContinueJalraniaPayment.
		/// </summary>
		private void ExecuteAddSignature( object parameter )
		{
			if (Owner != null)
			{
				// Jalrania signatures go back to the reader through ShowJalraniaSignature. Other
				// readers use the signature dialog and acknowledgement.
				if (AppViewModel.IsJalrania( AppViewModel.CardReaderDevice ))
				{
					ShowJalraniaSignature( TransactionData, Result );
				}
				else
				{
					// The OK handler keeps the dialog open with a toast until a signature exists,
					// then passes the signature model to HandleSignature.
					Owner.DialogPresenter.Show<CyleTecPaySignatureViewModel>(
																   new DialogOptions( Resources.GetString( "CyleTecPay" ) ) { Buttons = DialogButton.OK }
																			,
																   ( DialogResult dialogResult ) => {
																								 if (dialogResult.Button == DialogButton.OK)
																								 {
																									 var vm = ( dialogResult.ViewModel as CyleTecPaySignatureViewModel );
																									 if (vm.Item.Signature == null)
																									 {
																										 ToastPresenter.Show( "Signature is required" );
																										 dialogResult.ShouldClose = false;
																										 return;
																									 }
																									 dialogResult.ShouldClose = true;
																									 HandleSignature( vm.Item );
																								 }
																							 } );
				}


			}
		}

		/// <summary>
		/// Acknowledges a transaction without a signature and returns whether the dialog reached
		/// Success. With DisableSendAck set, the acknowledgement is queued on a background thread
		/// and not awaited, and success is reported at once.
		/// </summary>
		private async Task<bool> Finalize( TransactionResult result )
		{

			if (AppViewModel.CommerceAppSettings.GeneralSettings.DisableSendAck)
			{
				ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() =>
				{
					AppViewModel.SendAcknowledgeAndCreateAckDataAsync( result.TransactionData, null );
				}, 10);
				Success();
				return true;
			}
			else
			{
				GoSwiffSendAcknowledgeResponse response = await AppViewModel.SendAcknowledgeAsync( result.TransactionData, null );

				if (response.Success)
				{
					Success();
					return true;
				}

				// The dialog text is the error text or this default, then a space, then the
				// response code. Example: an empty error and code E1 give "Unable to connect to
				// payment host. E1".
				var paymentGatewayMessage = "Unable to connect to payment host.";
				var paymentResponseMessage = "";
				if (!String.IsNullOrEmpty( response.ErrorMessage )) { paymentGatewayMessage = response.ErrorMessage; }
				if (!String.IsNullOrEmpty( response.ResponseCode )) { paymentResponseMessage = response.ResponseCode; }
				var message = paymentGatewayMessage + " " +
							  paymentResponseMessage;

				var retryAction = await MessagePresenter.ShowAsync( String.Format( "{0}\r\n", response.ErrorMessage ),
																	message,
																	new string[2] { "RETRY", "CLOSE" } );
				// Index 0 is RETRY, and each retry runs the whole acknowledgement again through a
				// recursive call. CLOSE returns false, and Finalize itself leaves the dialog state
				// as it was.
				if (retryAction == 0)
				{
					return await Finalize( result );
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Works like the overload without a signature, but sends the signature with the
		/// acknowledgement. After a successful reply it also awaits SignSignatureAsync before
		/// calling Success.
		/// </summary>
		private async Task<bool> Finalize( TransactionResult result, byte[] signature )
		{
			if (AppViewModel.CommerceAppSettings.GeneralSettings.DisableSendAck)
			{
				ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() =>
				{
					AppViewModel.SendAcknowledgeAndCreateAckDataAsync(result.TransactionData, signature);
				}, 10);
				Success();
				return true;
			}
			else
			{
				//Send acknowledge
				GoSwiffSendAcknowledgeResponse response = await AppViewModel.SendAcknowledgeAsync( result.TransactionData, signature );

				if (response.Success)
				{
					await AppViewModel.SignSignatureAsync( Result.TransactionData, signature ); //Sign signature
					Success();
					return true;
				}
				else
				{
					var paymentGatewayMessage = "Unable to connect to payment host.";
					var paymentResponseMessage = "";
					if (!String.IsNullOrEmpty( response.ErrorMessage )) { paymentGatewayMessage = response.ErrorMessage; }
					if (!String.IsNullOrEmpty( response.ResponseCode )) { paymentResponseMessage = response.ResponseCode; }
					var message = paymentGatewayMessage + " " +
								  paymentResponseMessage;

					var retryAction = await MessagePresenter.ShowAsync( String.Format( "{0}\r\n", response.ErrorMessage ), message, new string[2] { "RETRY", "CLOSE" } );
					if (retryAction == 0)
					{
						return await Finalize( result, signature );
					}
					else
					{
						return false;
					}


				}
			}
		}

		/// <summary>
		/// Builds an IDR payment for the model's amount and adds the staff PIN when one is set.
		/// Approved with a signature leads to WaitingSignature, and approved without one leads to
		/// Finalize. Declined and reversed show their resource text, and any other status shows the
		/// reader's error text. Being async void, it returns to ContinuePayment at its first await,
		/// and exceptions do not reach that caller.
		/// </summary>
		private async void ContinueGoSwiftPayment()
		{
			var amount = PayModel.Amount;

			TransactionData requestTransactionData = new TransactionData {
																			 Amount = amount,
																			 CurrencyCode = "IDR",
																		 };

			string staffPin = AppViewModel.GetPaymentStaffPin();
			if (!String.IsNullOrEmpty( staffPin ))
			{
				requestTransactionData.SetPinKey( staffPin );
			}

			TransactionResult result = await AppViewModel.SendToCardReaderAsync( TransactionType.Payment, requestTransactionData );
			// Stored before branching so HandleSignature can acknowledge this result after the
			// signature arrives.
			Result = result;
			if (result.Status == TransactionStatus.Approved)
			{
				if (result.TransactionData.GetRequireSignature())
				{
					State = PaymentState.WaitingSignature;
					// With a customer display, this instance is registered as the active pay
					// dialog and the add signature button is shown. Without one, a local signature
					// dialog opens.
					if (AppViewModel.CustomerDisplayDevice != null)
					{
						IsAddSignatureCommandVisible = true;
						AppViewModel.ActiveCyleTecPayDialogViewModel = this;
						AppViewModel.ShowSignatureFormInCustomerDisplay( false, false );
					}
					else
					{
						DialogPresenter.Show<CyleTecPaySignatureViewModel>(
																   new DialogOptions( Resources.GetString( "CyleTecPay" ) ) { Buttons = DialogButton.OK }
																			,
																   ( DialogResult dialogResult ) => {
																								 if (dialogResult.Button == DialogButton.OK)
																								 {
																									 var vm = ( dialogResult.ViewModel as CyleTecPaySignatureViewModel );
																									 if (vm.Item.Signature == null)
																									 {
																										 ToastPresenter.Show( "Signature is required" );
																										 dialogResult.ShouldClose = false;
																										 return;
																									 }
																									 dialogResult.ShouldClose = true;
																									 HandleSignature( vm.Item );
																								 }
																							 } );
					}
				}
				else
				{
					await Finalize( result );
				}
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

		/// <summary>
		/// Unlike the other path, it branches on the signature flag and Success, not on Status. The
		/// request is stored as TransactionData because HandleJalraniaSignature resends it with the
		/// signature attached.
		/// </summary>
		private async void ContinueJalraniaPayment( string mode )
		{
			var amount = PayModel.Amount;

			TransactionData requestTransactionData = new TransactionData
																		 {
																			 Amount = amount,
																			 CurrencyCode = "IDR",
																		 };

			// The mode strings must match the option texts exactly. An unmatched mode leaves the
			// Jalrania type and verification mode unset.
			if (mode == "Debit")
			{
				requestTransactionData.JalraniaTransactionType = "debit";
				requestTransactionData.JalraniaVerificationMode = "pin";
			}
			else if (mode == "Credit Pin")
			{
				requestTransactionData.JalraniaTransactionType = "credit";
				requestTransactionData.JalraniaVerificationMode = "pin";
			}
			else if (mode == "Credit Signature")
			{
				requestTransactionData.JalraniaTransactionType = "credit";
				requestTransactionData.JalraniaVerificationMode = "signature";
			}
			else if (mode == "International credit/debit card")
			{
				requestTransactionData.JalraniaTransactionType = "international";
				requestTransactionData.JalraniaVerificationMode = "signature";
			}

			TransactionResult result = await AppViewModel.SendToCardReaderAsync( TransactionType.Payment, requestTransactionData );
			Result = result;
			TransactionData = requestTransactionData;
			// A result with no TransactionData counts as not needing a signature.
			if (result.TransactionData != null ?  result.TransactionData.GetRequireSignature() : false)
			{
				State = PaymentState.WaitingSignature;
				if (AppViewModel.CustomerDisplayDevice != null)
				{
					IsAddSignatureCommandVisible = true;
					AppViewModel.ActiveCyleTecPayDialogViewModel = this;
					AppViewModel.ShowSignatureFormInCustomerDisplay( true, true );
				}
				else
				{
					ShowJalraniaSignature( requestTransactionData, result );
				}
			}
			else if (result.Success)
			{
				Success();
			}
			else
			{
				// Example: ErrorMessage "Card error" with ErrorCode 12 shows "Card error (Error
				// Code : 12)".
				Error( result.ErrorMessage + " (Error Code : " + result.ErrorCode + ")" );
			}
		}

		/// <summary>
		/// Opens a signature dialog without buttons. Its close handler keeps it open on an empty
		/// signature and otherwise passes the string to HandleJalraniaSignature.
		/// </summary>
		public void ShowJalraniaSignature( TransactionData transactionData, TransactionResult result )
		{
			DialogPresenter.Show<JalraNiaSignatureViewModel>(new DialogOptions(Resources.GetString("CyleTecPay")) { HideButtons = true },
			async (DialogResult dialogResult) =>
			{
				var vm = (dialogResult.ViewModel as JalraNiaSignatureViewModel);

				if (String.IsNullOrEmpty(vm.Signature))
				{
					ToastPresenter.Show("Signature is required");
					dialogResult.ShouldClose = false;
				}
				else
				{
					dialogResult.ShouldClose = true;
					HandleJalraniaSignature(vm.Signature);
				}
			});
		}

		/// <summary>
		/// Needs TransactionData from ContinueJalraniaPayment. It puts the signature on that same
		/// request, sends it with the "signature" transaction type and replaces Result with the
		/// reply.
		/// </summary>
		async void HandleJalraniaSignature( string signature )
		{
			Processing();

			TransactionData.JalraniaTransactionSignature = signature;

			TransactionResult result = await AppViewModel.SendToCardReaderAsync( "signature", TransactionData );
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
		/// Swipe is shown before the async payment method runs, so the instructions stay up while
		/// the reader call is awaited.
		/// </summary>
		private void ContinuePayment()
		{
			if (PayModel != null)
			{
				if (_isPaymentStarted)
				{
					return;
				}
				_isPaymentStarted = true;
				if (AppViewModel.IsJalrania( AppViewModel.CardReaderDevice ))
				{
					Swipe();
					ContinueJalraniaPayment( PayModel.Mode );
				}
				else
				{
					Swipe();
					ContinueGoSwiftPayment();
				}
			}
		}

		/// <summary>
		/// Jalrania readers take the string signature from the model, and other readers take the
		/// byte signature, which is acknowledged against the stored Result.
		/// </summary>
		internal async void HandleSignature( CyleTecPayModel item )
		{
			if (AppViewModel.IsJalrania(AppViewModel.CardReaderDevice))
			{
				HandleJalraniaSignature(item.JalraniaSignature);
			}
			else
			{
				// Success is shown only when the acknowledgement completes. Otherwise an error is
				// shown.
				bool acknowledged = false;
				// With no Result, acknowledged stays false and the generic connection error is
				// shown.
				if (Result != null)
				{
					try
					{
						// If Finalize throws, its message is shown and the two assignments below
						// are skipped.
						acknowledged = await Finalize( Result, item.Signature );
						this.Signature = item.Signature;
						IsAddSignatureCommandVisible = false;
					}
					catch (Exception ex)
					{
						Error( ex.Message );
						return;
					}

				}
				if (acknowledged)
				{
					Success();
				}
				else
				{
					Error( "Unable to connect to payment host." );
				}
			}
		}

		protected override void OnReceiveSerialStatus( CardReaderState status )
		{
			base.OnReceiveSerialStatus( status );

			// CardReady starts the payment. It can come again from the reader, but only one
			// payment is started on the same dialog.
			if (status == CardReaderState.DeviceDetected || status == CardReaderState.RequeststartCyleTecPay)
			{
				WaitingCardReader();
			}
			else if (status == CardReaderState.CardReady)
			{
				ContinuePayment();
			}
		}

		/// <summary>
		/// The base Navigated runs first so Owner and the reader listener are in place before a
		/// payment can start.
		/// </summary>
		public override void Navigated( NavigatedParameter parameter )
		{
			base.Navigated( parameter );
			PayModel = parameter.Data as CyleTecPayModel;
			// Only a connected reader starts the payment here. In any other case the dialog waits
			// for the CardReady status.
			if (AppViewModel.CardReaderDevice != null && AppViewModel.CardReaderDevice.Connection != null && AppViewModel.CardReaderDevice.Connection.State == ConnectionState.Connected)
			{
				ContinuePayment();
			}
			else
			{
				WaitingCardReader();
			}
		}
	}
}
