/*
 * Shared state handling for the card reader dialogs. Each status method (Swipe, Processing,
 * Success, Error, WaitingCardReader) sets State, the visible status image, the OK and Cancel
 * buttons and the dialog text. Navigated records the sender as Owner and registers this dialog as
 * a card reader listener, and Dispose unregisters it. AposEdcDialogViewModel instances skip both
 * steps. Of the listener callbacks, only the go-online request and the serial status do anything:
 * the first switches to Processing, and the second is forwarded to the virtual
 * OnReceiveSerialStatus, which derived dialogs override.
 */
using System.Collections.Generic;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
	public class CyleTecPayDialogViewModelBase : ViewModelBase, IST100Listener, IPeripheralListener
	{
		private string _dialogText;
		private bool _isCancelCommandVisible;
		private bool _isErrorImageVisible;
		private bool _isOkCommandVisible;
		private bool _isProcessingImageVisible;
		private bool _isSuccessImageVisible;

		/// <summary>
		/// WaitingSignature is set only by derived dialogs. Each of the other values has a matching
		/// method below.
		/// </summary>
		public enum PaymentState
		{

			Swipe,
			Processing,
			Success,
			Error,
			WaitingSignature,
			WaitingCardReader
		}

		public CyleTecPayDialogViewModelBase()
		{
			OkCommand = new DelegateCommand( ExecuteOk );
			CancelCommand = new DelegateCommand( ExecuteCancel );
		}

		public DelegateCommand CancelCommand
		{
			get;
			set;
		}

		public DelegateCommand OkCommand
		{
			get;
			set;
		}

		/// <summary>
		/// Resolved from the container on every access, not cached.
		/// </summary>
		public AppViewModel AppViewModel
		{
			get { return Container.Current.Resolve<AppViewModel>(); }
		}

		public bool IsCancelCommandVisible
		{
			get { return _isCancelCommandVisible; }
			set
			{
				if (_isCancelCommandVisible != value)
				{
					_isCancelCommandVisible = value;
					OnPropertyChanged( "IsCancelCommandVisible" );
				}
			}
		}

		public bool IsErrorImageVisible
		{
			get { return _isErrorImageVisible; }
			set
			{
				if (_isErrorImageVisible != value)
				{
					_isErrorImageVisible = value;
					OnPropertyChanged( "IsErrorImageVisible" );
				}
			}
		}

		public bool IsOkCommandVisible
		{
			get { return _isOkCommandVisible; }
			set
			{
				if (_isOkCommandVisible != value)
				{
					_isOkCommandVisible = value;
					OnPropertyChanged( "IsOkCommandVisible" );
				}
			}
		}

		public bool IsProcessingImageVisible
		{
			get { return _isProcessingImageVisible; }
			set
			{
				if (_isProcessingImageVisible != value)
				{
					_isProcessingImageVisible = value;
					OnPropertyChanged( "IsProcessingImageVisible" );
				}
			}
		}

		public bool IsSuccessImageVisible
		{
			get { return _isSuccessImageVisible; }
			set
			{
				if (_isSuccessImageVisible != value)
				{
					_isSuccessImageVisible = value;
					OnPropertyChanged( "IsSuccessImageVisible" );
				}
			}
		}

		/// <summary>
		/// The view model that opened the dialog. OK and Cancel close through its DialogPresenter
		/// and do nothing while it is null.
		/// </summary>
		internal ViewModelBase Owner
		{
			get;
			set;
		}

		/// <summary>
		/// The last reader reply, kept so later steps such as the acknowledgement or a signature
		/// send can reuse it.
		/// </summary>
		internal TransactionResult Result
		{
			get;
			set;
		}

		internal TransactionData TransactionData
		{
			get;
			set;
		}

		/// <summary>
		/// A plain property with no change notification, so views follow the Is*Visible flags and
		/// DialogText instead.
		/// </summary>
		public PaymentState State
		{
			get;
			set;
		}

		public string DialogText
		{
			get { return _dialogText; }
			set
			{
				if (_dialogText != value)
				{
					_dialogText = value;
					OnPropertyChanged( "DialogText" );
				}
			}
		}

		/// <summary>
		/// Uses the same type test as Navigated so adding and removing the listener stay paired.
		/// </summary>
		protected override void Dispose( bool isDisposing )
		{
			base.Dispose( isDisposing );

			//Remove card reader listener
			if (!( this is AposEdcDialogViewModel )) AppViewModel.CardReaderService.RemoveListener( this );
		}

		public override void Navigated( NavigatedParameter parameter )
		{
			base.Navigated( parameter );
			// Owner is null when the sender is not a ViewModelBase.
			Owner = parameter.Sender as ViewModelBase;

			//Insert card reader listener
			if (!( this is AposEdcDialogViewModel )) AppViewModel.CardReaderService.AddListener( this );
		}

		/// <summary>
		/// Asks for confirmation first. The chosen index is mapped back through the same actions
		/// array and compared with the localized Yes text.
		/// </summary>
		private void ExecuteCancel( object parameter )
		{
			string yesAction = Resources.GetString( "Yes" );
			string noAction = Resources.GetString( "No" );
			string[] actions = { yesAction, noAction };

			MessagePresenter.Show( "Please ensure there are no transaction in card reader", "Are you sure want to close this dialog?", actions,
								   ( int resultIndex ) => {
																											  if (actions[resultIndex] == yesAction)
																											  {
																												  if (Owner != null)
																												  {
																													  Owner.DialogPresenter.Dismiss();
																												  }
																											  }
																										  } );
		}

		private void ExecuteOk( object parameter )
		{
			if (Owner != null)
			{
				Owner.DialogPresenter.Dismiss();
			}
		}

		/// <summary>
		/// An empty message falls back to the localized failure text on screen, but the log gets
		/// the message as passed, which may be empty.
		/// </summary>
		internal void Error( string errorMessage = "" )
		{
			State = PaymentState.Error;
			IsSuccessImageVisible = false;
			IsErrorImageVisible = true;
			IsProcessingImageVisible = false;
			IsOkCommandVisible = true;
			IsCancelCommandVisible = false;

			if (string.IsNullOrEmpty( errorMessage ))
			{
				DialogText = Resources.GetString( "CyleTecPayFailed" );
			}
			else
			{
				DialogText = errorMessage;
			}

			// Logging failures are swallowed so Error never throws after the error state has been
			// set.
			try
			{
				//Log error
				AppViewModel.Logger.Error( "PROCESSING CARD READER : " + errorMessage );
			}
			catch
			{

			}
		}

		internal void Processing()
		{
			State = PaymentState.Processing;
			IsSuccessImageVisible = false;
			IsErrorImageVisible = false;
			IsProcessingImageVisible = true;
			IsOkCommandVisible = false;
			IsCancelCommandVisible = false;

			DialogText = Resources.GetString( "Processing" );
		}

		/// <summary>
		/// Virtual so the void dialog can replace the text after these flags are set.
		/// </summary>
		internal virtual void Success()
		{
			State = PaymentState.Success;
			IsSuccessImageVisible = true;
			IsErrorImageVisible = false;
			IsProcessingImageVisible = false;
			IsOkCommandVisible = true;
			IsCancelCommandVisible = false;

			DialogText = Resources.GetString( "CyleTecPaySuccessfull" );
		}

		/// <summary>
		/// Keeps the processing image and Cancel visible. A non-empty message replaces the default
		/// instruction text.
		/// </summary>
		internal void Swipe( string message = "" )
		{
			State = PaymentState.Swipe;
			IsSuccessImageVisible = false;
			IsErrorImageVisible = false;
			IsProcessingImageVisible = true;
			IsOkCommandVisible = false;
			IsCancelCommandVisible = true;

			if (string.IsNullOrEmpty( message ))
			{
				DialogText = Resources.GetString( "CyleTecPayInstruction" );
			}
			else
			{
				DialogText = message;
			}
		}

		/// <summary>
		/// The text changes only for Connecting or Disconnected. With no device, no connection or
		/// any other state, DialogText keeps its previous value.
		/// </summary>
		internal void WaitingCardReader()
		{
			State = PaymentState.WaitingCardReader;
			IsSuccessImageVisible = false;
			IsErrorImageVisible = false;
			IsProcessingImageVisible = true;
			IsOkCommandVisible = false;
			IsCancelCommandVisible = true;

			if (AppViewModel.CardReaderDevice != null && AppViewModel.CardReaderDevice.Connection != null)
			{
				if (AppViewModel.CardReaderDevice.Connection.State == ConnectionState.Connecting)
				{
					DialogText = Resources.GetString( "ConnectingToCardReader" );
				}
				else if (AppViewModel.CardReaderDevice.Connection.State == ConnectionState.Disconnected)
				{
					DialogText = Resources.GetString( "CardReaderOffline" );
				}
			}
		}

		void IST100Listener.OnReceiveAPDUResponse( string args0 )
		{

		}

		void IST100Listener.OnReceiveDeviceAddress( string args0 )
		{

		}

		void IST100Listener.OnReceiveMagSwipeResponse( IDictionary<string, string> parameters )
		{
		}

		void IST100Listener.OnReceiveNameConnectedDevice( string args0 )
		{
		}

		void IST100Listener.OnReceivePinBlockResponse( IDictionary<string, string> parameters )
		{
		}

		/// <summary>
		/// The reader asking to go online switches the dialog to Processing.
		/// </summary>
		void IST100Listener.OnReceiveRequestGoOnline( IDictionary<string, string> parameters, string emvData )
		{
			Processing();
		}

		void IST100Listener.OnReceiveResponseReader( IDictionary<string, string> parameters )
		{
		}

		void IST100Listener.OnReceiveSelectAIDs( IDictionary<string, string> parameters )
		{
		}

		/// <summary>
		/// Receives every serial status through the explicit listener method below. Derived dialogs
		/// override it to drive their flow.
		/// </summary>
		protected virtual void OnReceiveSerialStatus( CardReaderState status )
		{
		}

		void IST100Listener.OnReceiveSerialStatus( CardReaderState status )
		{
			OnReceiveSerialStatus( status );
		}

		void IST100Listener.OnReceiveStatusResponse( string args0 )
		{
		}

		void IPeripheralListener.OnConnecting( PeripheralDevice device )
		{
		}

		void IPeripheralListener.OnConnected( PeripheralDevice device )
		{
		}

		void IPeripheralListener.OnDisconnected( PeripheralDevice device )
		{
		}

		void IPeripheralListener.OnMessageReceived( PeripheralDevice device, string message )
		{
		}
	}
}
