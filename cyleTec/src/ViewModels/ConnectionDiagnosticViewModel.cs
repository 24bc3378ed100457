/*
 * Runs a repeating connection test over every device connection known to the app view model,
 * optionally narrowed to one connection type. Each attempt is logged as an entry in a queue capped
 * at 32. The text log and the latency totals are rebuilt from that queue whenever an entry is
 * added or completes. A test pass dispatches each connection to one of six probe methods. At the
 * end of a pass, the pass schedules the next one on the UI thread unless the pause flag is set.
 * Pause, dispose and start steer the loop through the shared IsPaused and IsTesting flags.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.UI.Core;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using cyleTec.Common;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.ModelServices;
using cyleTec.ModelServices.Local;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Net;
using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.ImageLoader;
using Intersoft.AppFramework.Services;
using Intersoft.AppFramework.ModelServices;



namespace cyleTec.ViewModels
{
	public class ConnectionDiagnosticViewModel : ViewModelBase
	{
		public AppViewModel AppViewModel
		{
			get
			{
				return Container.Current.Resolve<AppViewModel>();
			}
		}
		public DelegateCommand ClearCommand { get; set; }
		public DelegateCommand PauseCommand { get; set; }
		public DelegateCommand StartCommand { get; set; }
		public DelegateCommand FilterCommand { get; set; }
		string _result;
		public string Result
		{
			get { return _result; }
			set
			{
				if (_result != value)
				{
					_result = value;
					OnPropertyChanged("Result");
				}
			}
		}

		/// <summary>
		/// Log of attempts, oldest first. Each probe method keeps a reference to its own entry and
		/// fills in End and Exception on it after the attempt.
		/// </summary>
		Queue<NetworkData> ResultQueue { get; set; }
		int MaxLines { get; set; }
		/// <summary>
		/// Enabled by navigation data and never reset within this class. When true, probes are
		/// started without being awaited, so they overlap, and passes are spaced 500 ms apart.
		/// </summary>
		bool WithoutAwait { get; set; }

		/// <summary>
		/// Read only at the end of a pass, so pausing stops the loop after the current pass, not in
		/// the middle of it.
		/// </summary>
		bool IsPaused { get; set; }

		/// <summary>
		/// True from the start of a pass until a pass ends paused, so Start begins no second loop
		/// while one is running or scheduled.
		/// </summary>
		bool IsTesting { get; set; }

		/// <summary>
		/// Either "All" or a value compared against each connection's ConnectionTypeString.
		/// </summary>
		string Filter { get; set; }

		public ConnectionDiagnosticViewModel()
		{
			MaxLines = 32;

			Title = "Connection Testing";

			ClearCommand = new DelegateCommand(ExecuteClear);
			PauseCommand = new DelegateCommand(ExecutePause);
			StartCommand = new DelegateCommand(ExecuteStart);
			FilterCommand = new DelegateCommand(ExecuteFilter);
			ResultQueue = new Queue<NetworkData>();

			Filter = "All";
		}

		public override void Navigated(NavigatedParameter parameter)
		{
			base.Navigated(parameter);
			// Only a boxed true enables overlapping mode; null, false or any other type leaves
			// awaited mode.
			if (parameter.Data != null && parameter.Data is bool && (bool)parameter.Data)
				WithoutAwait = true;
			this.GetService<IViewService>().RunOnUIThread(() => TestConnection());
		}

		public void ExecuteFilter(object parameter)
		{
			DialogPresenter.Show<PeripheralListViewModel>(
				new DialogOptions("Peripheral Status") { HideButtons = false },
												dialogResult =>
												{
													if (dialogResult.Button == DialogButton.OK)
													{
														var vm = dialogResult.ViewModel as PeripheralListViewModel;
														// The dialog's selected item becomes the filter as
														// is, and the log is cleared so entries of other
														// types do not stay mixed in. Any other button
														// leaves the filter unchanged.
														Filter = vm.SelectedItem;
														ExecuteClear(null);
													}
												});
		}

		public void ExecuteClear(object parameter)
		{
			// A new queue is assigned instead of clearing the old one. Probes still in flight keep
			// writing to their entries, but those entries no longer appear in the printed log.
			ResultQueue = new Queue<NetworkData>();
			Result = "";
			Sum = 0;
			Min = 0;
			Max = 0;
			ItemCount = 0;
			ErrorCount = 0;
			UpdateSummaryText();
		}

		/// <summary>
		/// The entry is added with End unset and printed at once, so the attempt shows as in
		/// progress. After the awaited probe, End and any exception are set and the log is printed
		/// again. Failures are caught here, so callers never see a failed probe as a thrown error.
		/// </summary>
		public async Task TestCustomerDisplayAsync(PeripheralDevice device)
		{
			NetworkData networkData = new NetworkData();
			networkData.Start = DateTime.Now;
			networkData.DeviceType = "Customer Display";
			if (device != null)
				networkData.IpAddress = device.IpAddress;
			UpdateQueue(networkData);
			PrintQueue();
			try
			{
				await AppViewModel.TestConnectCustomerDisplayAsync(device, false);
				networkData.End = DateTime.Now;
				PrintQueue();

			}
			catch (Exception ex)
			{
				networkData.End = DateTime.Now;
				networkData.Exception = ex;
				PrintQueue();
			}
		}

		public async Task TestKitchenDisplayAsync(PeripheralDevice device)
		{
			NetworkData networkData = new NetworkData();
			networkData.Start = DateTime.Now;
			networkData.DeviceType = "Kitchen Display";
			if (device != null)
				networkData.IpAddress = device.IpAddress;
			UpdateQueue(networkData);
			PrintQueue();
			try
			{
				await AppViewModel.TestConnectKitchenDisplayAsync(device, false);
				networkData.End = DateTime.Now;
				PrintQueue();

			}
			catch (Exception ex)
			{
				networkData.End = DateTime.Now;
				networkData.Exception = ex;
				PrintQueue();
			}
		}

		/// <summary>
		/// Same add, print, probe and print-again sequence as the display tests, but the
		/// point-of-order probe takes only the device.
		/// </summary>
		public async Task TestConnectPooAsync(PeripheralDevice device)
		{
			NetworkData networkData = new NetworkData();
			networkData.Start = DateTime.Now;
			networkData.DeviceType = "POO";
			if (device != null)
				networkData.IpAddress = device.IpAddress;
			UpdateQueue(networkData);
			PrintQueue();
			try
			{
				await AppViewModel.TestConnectPointOfOrderAsync(device);
				networkData.End = DateTime.Now;
				PrintQueue();

			}
			catch (Exception ex)
			{
				networkData.End = DateTime.Now;
				networkData.Exception = ex;
				PrintQueue();
			}
		}

		public async Task TestConnectPosAsync(PeripheralDevice device)
		{
			NetworkData networkData = new NetworkData();
			networkData.Start = DateTime.Now;
			networkData.DeviceType = "POS";
			if (device != null)
				networkData.IpAddress = device.IpAddress;
			UpdateQueue(networkData);
			PrintQueue();
			try
			{
				await AppViewModel.TestConnectPointOfSaleAsync(device, false);
				networkData.End = DateTime.Now;
				PrintQueue();

			}
			catch (Exception ex)
			{
				networkData.End = DateTime.Now;
				networkData.Exception = ex;
				PrintQueue();
			}
		}

		/// <summary>
		/// The connection must not be null; only its Device may be. Without a Device the entry has
		/// no address and prints as "[]".
		/// </summary>
		public async Task TestConnectCloudAsync(DeviceConnection connection)
		{
			NetworkData networkData = new NetworkData();
			networkData.Start = DateTime.Now;
			networkData.DeviceType = "Cloud";
			if (connection.Device != null)
				networkData.IpAddress = connection.Device.IpAddress;
			UpdateQueue(networkData);
			PrintQueue();
			try
			{
				await AppViewModel.TestConnectToCloudServer(connection);
				networkData.End = DateTime.Now;
				PrintQueue();

			}
			catch (Exception ex)
			{
				networkData.End = DateTime.Now;
				networkData.Exception = ex;
				PrintQueue();
			}
		}
		public async Task TestConnectLocalAsync(DeviceConnection connection)
		{
			NetworkData networkData = new NetworkData();
			networkData.Start = DateTime.Now;
			networkData.DeviceType = "Local";
			if (connection.Device != null)
				networkData.IpAddress = connection.Device.IpAddress;
			UpdateQueue(networkData);
			PrintQueue();
			try
			{
				await AppViewModel.TestConnectToLocalServer(connection);
				networkData.End = DateTime.Now;
				PrintQueue();

			}
			catch (Exception ex)
			{
				networkData.End = DateTime.Now;
				networkData.Exception = ex;
				PrintQueue();
			}
		}

		/// <summary>
		/// With 32 entries already queued, adding a 33rd drops the oldest first. An entry dropped
		/// while pending is still completed by its probe but never printed again.
		/// </summary>
		void UpdateQueue(NetworkData networkData)
		{
			if (ResultQueue != null)
			{
				if (ResultQueue.Count >= MaxLines)
					ResultQueue.Dequeue();
				ResultQueue.Enqueue(networkData);
			}
		}

		double Sum { get; set; }
		double Min { get; set; }
		double Max { get; set; }
		int ItemCount { get; set; }
		int ErrorCount { get; set; }
		/// <summary>
		/// Returns 0 until some attempt has finished, which avoids dividing by zero.
		/// </summary>
		double Average
		{
			get
			{
				if (ItemCount > 0)
					return Sum / ItemCount;
				return 0;
			}
		}

		void UpdateSummary(double duration)
		{
			Sum = Sum + duration;
			if (duration > Max)
				Max = duration;
			// A Min of 0 is read as no sample yet, so the first finished duration becomes Min.
			if (Min == 0 || Min > duration)
				Min = duration;

			ItemCount += 1;
			UpdateSummaryText();
		}

		public string MinLabel
		{
			get
			{
				return "Min Latency : " + Min.ToString() + " ms";
			}
		}

		public string AverageLabel
		{
			get
			{
				return "Average Latency : " + Average.ToString() + " ms";
			}
		}


		public string MaxLabel
		{
			get
			{
				return "Max Latency : " + Max.ToString() + " ms";
			}
		}

		public string ErrorCountLabel
		{
			get
			{
				return "Error Count : " + ErrorCount.ToString();
			}
		}

		/// <summary>
		/// The labels are computed properties, so these notifications are what make the view read
		/// them again.
		/// </summary>
		void UpdateSummaryText()
		{
			OnPropertyChanged("MinLabel");
			OnPropertyChanged("MaxLabel");
			OnPropertyChanged("AverageLabel");
			OnPropertyChanged("ErrorCountLabel");
		}


		/// <summary>
		/// Rebuilds the whole text and the totals from the log on every call, so each finished
		/// entry counts once in Sum, ItemCount and ErrorCount.
		/// </summary>
		void PrintQueue()
		{
			if (ResultQueue != null)
			{
				var stringBuilder = new StringBuilder();
				Sum = 0;
				Min = 0;
				Max = 0;
				ItemCount = 0;
				ErrorCount = 0;
				// The queue is copied to a list so the loop enumerates a fixed snapshot.
				foreach (var item in ResultQueue.ToList())
				{
					stringBuilder.Append(item.Start.TimeOfDay);
					stringBuilder.Append("    ");
					stringBuilder.Append("Connecting to ");
					stringBuilder.Append(item.DeviceType);
					stringBuilder.Append(" [" + item.IpAddress + "]");
					stringBuilder.Append("        ");
					// An End still at DateTime.MinValue marks an attempt in progress: it prints
					// without an outcome and is left out of the totals. Failed attempts count
					// toward latency as well as ErrorCount. For example, finished durations of 80
					// and 120 ms plus a failed 300 ms give Min 80, Max 300, an average of about
					// 166.67 and an error count of 1.
					if (item.End != DateTime.MinValue)
					{
						if (item.Exception == null)
							stringBuilder.Append("Connected ");
						else
							stringBuilder.Append("Failed to connect ");
						var downloadTime = item.End - item.Start;
						double timeInMs = downloadTime.TotalMilliseconds;
						UpdateSummary(timeInMs);
						stringBuilder.Append(" [");
						stringBuilder.Append(timeInMs.ToString());
						stringBuilder.Append("ms]");
						if (item.Exception != null)
						{
							stringBuilder.Append(item.Exception.Message);
							ErrorCount += 1;
						}
					}
					stringBuilder.Append("\n");
				}
				Result = stringBuilder.ToString();
			}
		}

		public void ExecutePause(object parameter)
		{
			IsPaused = true;
		}

		public void ExecuteStart(object parameter)
		{
			IsPaused = false;
			// If a pass is still running, clearing the flag is enough, because that pass checks it
			// at its end and schedules the next one.
			if (!IsTesting)
				TestConnection();
		}


		protected override void Dispose(bool isDisposing)
		{
			// The running pass sees this flag at its end and does not schedule another.
			IsPaused = true;
			base.Dispose(isDisposing);
		}

		/// <summary>
		/// Runs one pass over the connections. At the end it queues the next pass on the UI thread,
		/// so the loop continues until it is paused or disposed.
		/// </summary>
		public async void TestConnection()
		{
			IsTesting = true;
			var devices = AppViewModel.DeviceConnections.Values.ToList();

			if (Filter != "All")
				devices = devices.Where(o => o.ConnectionTypeString == Filter)
								.ToList();

			foreach (var device in devices)
			{
				// Anything thrown while dispatching one connection is swallowed, and the pass
				// moves on to the next connection.
				try
				{
					var portableDevice = device.Device;
					// A connection without a Device, or one that matches none of the cases below,
					// gets no log entry.
					if (portableDevice != null)
					{
						// Hardware addresses containing "local" or "cloud" are checked before the
						// connection type, so such a connection goes to a server test whatever its
						// type. Server tests get the whole connection; the other tests get only
						// the device.
						if (portableDevice.HardwareAddress != null && portableDevice.HardwareAddress.Contains("local"))
						{
							// In overlapping mode the task is not awaited, so all probes of the
							// pass start in quick succession and the pass ends before they finish.
							if (WithoutAwait)
								TestConnectLocalAsync(device);
							else
								await TestConnectLocalAsync(device);
							continue;
						}
						if (portableDevice.HardwareAddress != null && portableDevice.HardwareAddress.Contains("cloud"))
						{
							if (WithoutAwait)
								TestConnectCloudAsync(device);
							else
								await TestConnectCloudAsync(device);
							continue;
						}
						if (device.ConnectionType == DeviceConnectionType.CustomerDisplay)
						{
							if (WithoutAwait)
								TestCustomerDisplayAsync(portableDevice);
							else
								await TestCustomerDisplayAsync(portableDevice);
							continue;
						}
						if (device.ConnectionType == DeviceConnectionType.KitchenDisplay)
						{
							if (WithoutAwait)
								TestKitchenDisplayAsync(portableDevice);
							else
								await TestKitchenDisplayAsync(portableDevice);
							continue;
						}
						if (device.ConnectionType == DeviceConnectionType.PointOfOrder)
						{
							if (WithoutAwait)
							TestConnectPooAsync(portableDevice);
						else
							await TestConnectPooAsync(portableDevice);
							continue;
						}
						if (device.ConnectionType == DeviceConnectionType.PointOfSales)
						{
							if (WithoutAwait)
							TestConnectPosAsync(portableDevice);
						else
							await TestConnectPosAsync(portableDevice);
							continue;
						}
					}
				}
				catch { }
			}

			// Awaited mode queues the next pass at once; overlapping mode adds a 500 ms delay.
			// IsTesting is cleared only when the loop stops, which lets Start launch a new loop.
			if (!IsPaused)
			{
				if (!WithoutAwait)
					this.GetService<IViewService>().RunOnUIThread(() => TestConnection());
				else
					this.GetService<IViewService>().RunOnUIThread(() => TestConnection(), durationInMiliSecond: 500);
			}
			else
				IsTesting = false;
		}
	}
}
