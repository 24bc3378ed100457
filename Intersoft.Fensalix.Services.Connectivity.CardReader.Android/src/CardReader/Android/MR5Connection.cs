/*
 * Drives a Bluetooth contactless card reader through the BTLib SDK and turns its callback-based
 * commands into awaitable tasks. Each operation creates a TaskCompletionSource, stores it in a
 * field, issues a BTLib command and returns the task; the matching listener callback (connected,
 * PICC activate, Mifare auth, read block, write block) completes it later. Each kind of operation
 * keeps only one pending source, so a new call of the same kind replaces the previous one, and
 * callers should await operations one at a time. CardState, set by SetState and the activation
 * callbacks, tells ActivateAndAuthenticateAsync whether the card must be activated before
 * authenticating. Disconnect and reader error callbacks complete every pending source except the
 * write one with a failure value, so awaiting callers get a result.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Obrazo.Sdk.Lib;
using Obrazo.Sdk.Lib.Interfaces;
using Obrazo.Sdk.Lib.Model;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android;
using Android.Content;
using Android.Nfc.Tech;

namespace Intersoft.Fensalix.Services.Connectivity.CardReader.Android
{
	public class MR5Connection : BluetoothConnection , Obrazo.Sdk.Lib.Interfaces.IBluetoothListener, ICommandListener
	{
		#region Public

		/// <summary>
		/// Initializes a new instance of the <see cref="MR5Connection"/> class.
		/// </summary>
		/// <param name="device">The device.</param>
		public MR5Connection(PeripheralDevice device) : base(device)
		{

		}

		/// <summary>
		/// The two values CardState takes: CONNECTED after the link comes up, after a failed
		/// activation or after a reader error; ACTIVATED only after a successful PICC activation.
		/// </summary>
		public static string ACTIVATED = "ACTIVATED";
		public static string CONNECTED = "CONNECTED";

		#endregion

		#region Private

		/// <summary>
		/// Keys are written as space-separated hex; Authenticate removes the spaces before sending.
		/// ActivateAndAuthenticateAsync tries customKey first and falls back to defaultKey.
		/// </summary>
		private static string defaultKey = "FF FF FF FF FF FF";
		private static string customKey = "FF 01 FF 02 FF 03";
		/// <summary>
		/// Starts as null, so until SetState(Connected) runs, ActivateAndAuthenticateAsync takes
		/// neither the activate branch nor the authenticate branch.
		/// </summary>
		private string cardState;
		private BTLib btLib;
		/// <summary>
		/// Each source holds the latest pending operation of its kind. Callbacks complete it with
		/// TrySetResult, so when both an error callback and a normal callback fire, only the first
		/// result counts.
		/// </summary>
		private TaskCompletionSource<bool> connectSource;
		private TaskCompletionSource<bool> activateSource;
		private TaskCompletionSource<bool> authenticateSource;
		private TaskCompletionSource<string> readSource;
		private TaskCompletionSource<bool> writeSource;
		private TaskCompletionSource<string> serialNumberSource;

		#region Accessor

		public BTLib BTLib {
			get { return btLib; }
			set { btLib = value;}
		}

		private string CardState
		{
			get { return cardState; }
			set
			{
				if (cardState != value)
				{
					cardState = value;
				}
			}
		}

		private TaskCompletionSource<bool> ConnectCompletionSource 
		{
			get { return connectSource; }
			set { connectSource = value; }
		}

		private TaskCompletionSource<bool> ActivateCompletionSource
		{
			get { return activateSource; }
			set { activateSource = value; }
		}

		private TaskCompletionSource<bool> AuthenticateCompletionSource
		{
			get { return authenticateSource; }
			set { authenticateSource = value; }
		}

		private TaskCompletionSource<string> ReadCompletionSource
		{
			get { return readSource; }
			set { readSource = value; }
		}

		private TaskCompletionSource<bool> WriteCompletionSource
		{
			get { return writeSource; }
			set { writeSource = value; }
		}

		private TaskCompletionSource<string> SerialNumberCompletionSource
		{
			get { return serialNumberSource; }
			set { serialNumberSource = value; }
		}

		#endregion

		#region Method

		/// <summary>
		/// Creates the bluetooth.
		/// </summary>
		/// <param name="device">The device.</param>
		private void CreateBluetooth(PeripheralDevice device)
		{
			if (BTLib == null)
			{
                // The application context must be an
                // Intersoft.Fensalix.Android.ApplicationContext; otherwise the as-cast gives null
                // and GetNativeContext throws. Both listeners are registered before BtStart so
                // that SDK callbacks reach this instance.
                BTLib = new BTLib((ServiceProvider.GetService<IApplicationService>().GetContext() as Intersoft.Fensalix.Android.ApplicationContext).GetNativeContext(), true);
				BTLib.SetCommandListener(this);
				BTLib.SetBTListener(this);
				BTLib.BtStart();
			}
		}

		/// <summary>
		/// Closes the bluetooth.
		/// </summary>
		private void CloseBluetooth()
		{
			if (BTLib != null)
			{
				// Listeners are detached around BtStop, and BTLib is cleared afterwards, so the
				// next Connect builds and starts a fresh instance.
				BTLib.SetCommandListener(null);
				BTLib.BtStop();
				BTLib.SetBTListener(null);
				BTLib.SetCommandTimeoutListener(null);
			}
			BTLib = null;
		}

		/// <summary>
		/// Connects to the device. This method is for overriding with the native OBRAZO device connect method.
		/// </summary>
		/// <param name="device">Device.</param>
		protected override void Connect(PeripheralDevice device)
		{
			// Creates the SDK lazily. The state moves to Connecting only when an address is
			// present; the outcome arrives through OnBluetoothDeviceConnected or
			// OnBluetoothDeviceConnectFailed.
			if (BTLib == null)
			{
				CreateBluetooth(device);
			}

			if (BTLib != null)
			{
				if (device.HardwareAddress != null)
				{
					SetState(ConnectionState.Connecting);
					BTLib.ConnectBTDeviceByAddress(device.HardwareAddress);
				}
			}
		}

		/// <summary>
		/// Disconnects with the device.
		/// </summary>
		protected override void Disconnect()
		{
			if (BTLib != null)
			{
				BTLib.DisconnectBTDevice();
			}
		}

		/// <summary>
		/// Activate the card and send the serial number
		/// </summary>
		private void Activate()
		{
			// The activation result arrives in OnPICCActivate, which completes both the activate
			// and the serial-number sources.
			if (BTLib != null && State == ConnectionState.Connected)
			{
				try
				{
					BTLib.CmdPICCActivate(12000);
				}
				catch (Exception)
				{
					
				}
			}
            else
            {
                // With no BTLib or no link, no callback will come, so both sources are failed here
                // at once.
                if (ActivateCompletionSource != null)
                {
                    ActivateCompletionSource.TrySetResult(false);
                }

				if (SerialNumberCompletionSource != null)
				{
					SerialNumberCompletionSource.TrySetResult("");
				}
            }
		}

		/// <summary>
		/// Authenticate the card to prepare for read/write functions
		/// </summary>
		/// <param name="sector">Sector.</param>
		/// <param name="key">Key.</param>
		private void Authenticate(int sector, string key)
		{
			if (BTLib != null)
			{
				// For example, "AA BB" becomes "AABB"; the SDK gets the key without separators.
				// The result arrives in OnMifareAuth.
				key = key.Replace(" ", "");
				BTLib.CmdMifareAuth("41", sector, key, 3000);
			}
		}
		#endregion

		/// <summary>
		/// Read from the card
		/// </summary>
		/// <returns>The read.</returns>
		/// <param name="sector">Sector.</param>
		/// <param name="block">Block.</param>
		public Task<string> Read(int sector, int block)
		{
			TaskCompletionSource<string> taskCompletionSource = new TaskCompletionSource<string>();
			ReadCompletionSource = taskCompletionSource;
			if (BTLib != null)
			{
				// Mifare addresses blocks absolutely, with four blocks per sector: sector 2, block
				// 1 gives 2 * 4 + 1 = 9. The hex data comes back through OnMifareReadBlock and is
				// converted in ProcessAndSendReadData.
				var blockNumber = sector * 4 + block;
				BTLib.CmdMifareReadBlock(blockNumber, 3000);
			}

			return taskCompletionSource.Task;
		}

		public override Task<bool> ConnectAsync()
		{
			TaskCompletionSource<bool> taskCompletionSource = new TaskCompletionSource<bool>();
			// Stored before Connect runs, so a callback that fires quickly still finds the source.
			ConnectCompletionSource = taskCompletionSource;
			Connect(Device);
			return taskCompletionSource.Task;
		}

		public Task<string> GetSerialNumber(PeripheralDevice device)
		{
			TaskCompletionSource<string> taskCompletionSource = new TaskCompletionSource<string>();
			// The task's value is the raw second argument of OnPICCActivate, or "" if activation
			// could not be sent or a disconnect or reader error intervenes.
			SerialNumberCompletionSource = taskCompletionSource;
			Activate();
			return taskCompletionSource.Task;
		}

		public Task<bool> Activate(PeripheralDevice device)
		{
			TaskCompletionSource<bool> taskCompletionSource = new TaskCompletionSource<bool>();
			ActivateCompletionSource = taskCompletionSource;
			Activate();
			return taskCompletionSource.Task;
		}

		public Task<bool> Authenticate(PeripheralDevice device, string key, int sector)
		{
			TaskCompletionSource<bool> taskCompletionSource = new TaskCompletionSource<bool>();
			AuthenticateCompletionSource = taskCompletionSource;
			Authenticate(sector, key);
			return taskCompletionSource.Task;
		}

		/// <summary>
		/// Connects first if needed, activates the card if it is only CONNECTED, then authenticates
		/// with customKey. If that fails, the card is activated again and the sector is retried
		/// with defaultKey. Returns false when the link, the activation or both keys fail. Example:
		/// link up and card CONNECTED; activation succeeds, customKey fails, reactivation succeeds,
		/// defaultKey succeeds, and the method returns true.
		/// </summary>
		public async Task<bool> ActivateAndAuthenticateAsync(PeripheralDevice device, int sector)
		{
			if (State != ConnectionState.Connected)
			{
				await ConnectAsync();
			}


			bool result = false;

			if (State == ConnectionState.Connected)
			{
				if (CardState == CONNECTED)
				{
					//Activate and authenticate the card to read/write
					await Activate(device);
				}

				if (CardState == ACTIVATED)
				{
                 	result = await Authenticate(device, customKey, sector);
                 	if (!result)
                 	{
                 		await Activate(device);

                 		if (CardState == ACTIVATED)
                 		{
                 			result = await Authenticate(device, defaultKey, sector);
                 		}
                 	}
                  
				}
			}
				
			return result;
		}

        /// <summary>
        /// Authenticates the sector, then reads and concatenates up to three data blocks. Sector 0
        /// starts at block 1 and reads at most blocks 1 and 2. Other sectors read blocks 0, 1 and
        /// 2, depending on numberOfBlock. Block 3 is never read, so values above 3 act as 3.
        /// Example: sector 1 with numberOfBlock 2 reads absolute blocks 4 and 5. A failed block
        /// adds "" and failed authentication returns "".
        /// </summary>
        public async Task<string> Read(PeripheralDevice device, int sector, int numberOfBlock = 1)
        {
			var result = await ActivateAndAuthenticateAsync(device, sector);

			var dataResult = "";

			if (result)
			{
				if (sector == 0)
				{
                    string fullDataResult = dataResult;
					fullDataResult += await Read(sector, 1);

                    if (numberOfBlock > 1)
					{
						fullDataResult += await Read(sector, 2);
					}

                    dataResult = fullDataResult;
				}
				else
				{
                    string fullDataResult = dataResult;
                    fullDataResult += await Read(sector, 0);

					if (numberOfBlock > 1)
					{
						fullDataResult += await Read(sector, 1);
					}

					if (numberOfBlock > 2)
					{
						fullDataResult += await Read(sector, 2);
					}

                    dataResult = fullDataResult;
				}
			}

			return dataResult;
        }

		public Task<bool> Write(PeripheralDevice device, int sector, int block, string data)
		{
			TaskCompletionSource<bool> taskCompletionSource = new TaskCompletionSource<bool>();
			WriteCompletionSource = taskCompletionSource;
			if (BTLib != null)
			{
				// The length is counted in characters before UTF-8 encoding.
				if (data.Length > 16)
				{
					throw new Exception("Max data to write in 1 block is 16 character");
				}
				else
				{
					var blockNumber = sector * 4 + block;
					// Each UTF-8 byte becomes two hex digits: "AB" gives "41-42", the dashes are
					// removed to give "4142", and the loop below pads it with 28 zeros to 32 hex
					// digits, which is one full 16-byte block.
					var finalDataToWrite = BitConverter.ToString(Encoding.UTF8.GetBytes(data));
					finalDataToWrite = finalDataToWrite.Replace("-", "");
					finalDataToWrite = finalDataToWrite.Trim().Replace(" ", "");
					if (finalDataToWrite.Length < 32)
					{
						var count = 32 - finalDataToWrite.Length;
						for (int i = 1; i <= count; i++)
						{
							finalDataToWrite += "0";
						}
					}
					BTLib.CmdMifareWriteBlock(blockNumber, finalDataToWrite, 12000);
				}
			}
			else
			{
				// With no SDK instance no callback will arrive, so the write fails at once.
				WriteCompletionSource.TrySetResult(false);
			}

			return taskCompletionSource.Task;
		}

		protected override void SetState(ConnectionState state)
		{
			base.SetState(state);
			// Every new link resets the card to CONNECTED, so the next
			// ActivateAndAuthenticateAsync activates it again.
			if (state == ConnectionState.Connected)
			{
				CardState = CONNECTED;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Detaches and stops the SDK before the base class releases its own resources.
			CloseBluetooth();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Processes the and send serial number.
		/// </summary>
		/// <param name="data">Data.</param>
		private void ProcessAndSendSerialNumber(string data)
		{
			//serial number has only 8 character ex : 37 11 F6 E3
			//if not 8 means there is problem with the data
			if (data.Length == 8)
			{
				// 37 11 F6 E3 => E3 F6 11 37. we need to reverse the sequence to be able to get the right serial number
				var convertedData = Convert.ToInt64(data.Substring(6, 2) + data.Substring(4, 2) + data.Substring(2, 2) + data.Substring(0, 2), 16);
				Convert.ToInt64("22", 16);
			}

		}

		/// <summary>
		/// Processes the and send read data.
		/// </summary>
		/// <param name="data">Data.</param>
		private void ProcessAndSendReadData(string data)
		{
			//{Success} 37 11 F6 E3
			var result = ConvertHexToString(data);

			// Callers of Read(sector, block) receive the decoded text rather than the hex.
			if (ReadCompletionSource != null)
			{
				ReadCompletionSource.TrySetResult(result);
			}
		}

		/// <summary>
		/// Convert Hex to string
		/// </summary>
		/// <returns>The hex to string.</returns>
		/// <param name="hex">Hex.</param>
		private string ConvertHexToString(string hex)
		{

			// Each pair of hex digits becomes one character: "4142" gives "AB". Zero padding
			// written by Write comes back as '\0' characters and is kept. An odd length makes
			// Substring throw, and non-hex digits make ushort.Parse throw.
			string sText = "";
			int index = 0;
			while (index < hex.Length)
			{
				ushort cInt = ushort.Parse(hex.Substring(index, 2),
										   System.Globalization.NumberStyles.AllowHexSpecifier);

				char cText = (char)cInt;
				sText += cText.ToString();
				index += 2;
			}

			return sText;

		}
		#endregion

		#region IBluetoothListener implementation
		public void OnBluetoothDeviceBoundFailed()
		{
		}

		public void OnBluetoothDeviceBoundSuccess()
		{
		}

		public void OnBluetoothDeviceBounding()
		{
		}

		public void OnBluetoothDeviceConnectFailed()
		{
			// A failed connection ends the ConnectAsync wait with false.
			SetState(ConnectionState.Disconnected);

			if (ConnectCompletionSource != null)
			{
				ConnectCompletionSource.TrySetResult(false);
			}
		}

		public void OnBluetoothDeviceConnected()
		{
			// The state is set before the task completes, so code resuming after ConnectAsync
			// already sees Connected and a CONNECTED card.
			SetState(ConnectionState.Connected);
			if (ConnectCompletionSource != null)
			{
				ConnectCompletionSource.TrySetResult(true);
			}
		}

		public void OnBluetoothDeviceConnecting()
		{

		}

		public void OnBluetoothDeviceDisconnected()
		{
			// Completes each pending connect, activate, authenticate, read and serial-number task
			// with a failure value so that no caller keeps waiting after the link drops.
			SetState(ConnectionState.Disconnected);

			if (ConnectCompletionSource != null)
			{
				bool result = ConnectCompletionSource.TrySetResult(false);
			}

            if (ActivateCompletionSource != null)
            {
                ActivateCompletionSource.TrySetResult(false);
            }
			if (AuthenticateCompletionSource != null)
			{
				AuthenticateCompletionSource.TrySetResult(false);
			}

			if (ReadCompletionSource != null)
			{
				ReadCompletionSource.TrySetResult("");
			}

			if (SerialNumberCompletionSource != null)
			{
				SerialNumberCompletionSource.TrySetResult("");
			}
		}

		public void OnBluetoothDeviceFound(DevItem p0)
		{
		}

		public void OnBluetoothDeviceScanOver()
		{
		}

		public void OnBluetoothDeviceScaning()
		{
		}

		public void OnBluetoothState(bool p0)
		{
		}
		#endregion

		#region ICommandListener implementation
		public void OnDetectBattery(bool p0, string p1)
		{
		}
		public void OnGetCardInfo(bool p0, string p1, string p2, string p3, string p4)
		{
		}
		public void OnGetReaderSN(bool p0, string p1)
		{
		}
		public void OnGetVersion(bool p0, string p1)
		{
		}
		public void OnICCAccess(bool p0, string p1)
		{
		}
		public void OnICCPowerOff(bool p0)
		{
		}
		public void OnICCPowerOn(bool p0, string p1)
		{
		}
		public void OnICCStatus(bool p0, string p1)
		{
		}
		public void OnMifareAuth(bool p0)
		{
			// The SDK's success flag becomes the result of the pending Authenticate task.
			if (p0)
			{
				AuthenticateCompletionSource.TrySetResult(true);
			}
			else
			{
				AuthenticateCompletionSource.TrySetResult(false);
			}
		}

		public void OnMifareDecrement(bool p0)
		{
		}
		public void OnMifareIncrement(bool p0)
		{
		}
		public void OnMifareReadBlock(bool p0, string p1)
		{
			// A failed read completes with "", which Read(device, sector, numberOfBlock) appends
			// as nothing.
			if (p0)
			{
				ProcessAndSendReadData(p1);
			}
			else
			{
				if (ReadCompletionSource != null)
				{
					ReadCompletionSource.TrySetResult("");
				}
			}
		}
		public void OnMifareWriteBlock(bool p0)
		{
			if (p0)
			{
				if (WriteCompletionSource != null)
				{
					WriteCompletionSource.TrySetResult(true);
				}
			}
			else
			{
				if (WriteCompletionSource != null)
				{
					WriteCompletionSource.TrySetResult(false);
				}
			}
		}
		public void OnPICCAccess(bool p0, string p1)
		{
		}
		public void OnPICCActivate(bool p0, string p1)
		{
			// Updates CardState before completing the task, so ActivateAndAuthenticateAsync reads
			// the new state right after its await.
			if (p0)
			{
				CardState = ACTIVATED;
				if (ActivateCompletionSource != null)
				{
					ActivateCompletionSource.TrySetResult(true);
				}
			}
			else
			{
				CardState = CONNECTED;
				if (ActivateCompletionSource != null)
				{
					ActivateCompletionSource.TrySetResult(false);
				}
			}

			// Delivered whether or not activation succeeded.
			if (SerialNumberCompletionSource != null)
			{
				//p1 return serial number, ex: 37 11 F6 E3
				SerialNumberCompletionSource.TrySetResult(p1);
			}
		}
		public void OnPICCDeactivate(bool p0)
		{
		}
		public void OnPICCRate(bool p0, string p1)
		{
		}
		public void OnReaderResponse(int p0, string p1, string p2)
		{
			// A case-insensitive "data error" or "time out" in the message drops the card back to
			// CONNECTED and fails the pending tasks, so the next operation must activate the card
			// again.
			if (p1.ToLower().Contains("data error") || p1.ToLower().Contains("time out"))
			{
				CardState = CONNECTED;
				if (ActivateCompletionSource != null)
				{
					ActivateCompletionSource.TrySetResult(false);
				}
				if (AuthenticateCompletionSource != null)
				{
					AuthenticateCompletionSource.TrySetResult(false);
				}
				if (ConnectCompletionSource != null)
				{
					ConnectCompletionSource.TrySetResult(false);
				}

				if (ReadCompletionSource != null)
				{
					ReadCompletionSource.TrySetResult("");
				}
				if (SerialNumberCompletionSource != null)
				{
					SerialNumberCompletionSource.TrySetResult("");
				}
			}
		}

		public void OnSDKResponse(int p0, string p1, string p2)
		{
			// For a failed read block command, the read task completes with the error message text
			// itself rather than "", so the text ends up in Read's result.
			if (p1.ToLower().Contains("error"))
			{
				if (p2.ToLower().Contains("mifarereadblock"))
				{
					if (ReadCompletionSource != null)
					{
						ReadCompletionSource.TrySetResult(p1);
					}
				}
			}
		}
		public void OnSetBluetoothDeviceName(bool p0)
		{
		}
		public void OnSetICCPort(bool p0)
		{
		}
		public void OnSetReaderSN(bool p0)
		{
		}
		public void OnSetSleepTimer(bool p0)
		{
		}
		public void OnSetUseVersion(bool p0)
		{
		}
		#endregion
	}
}
