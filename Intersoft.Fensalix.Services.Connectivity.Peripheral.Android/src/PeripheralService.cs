using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.Fensalix.Android.MobileServices;
using Intersoft.Fensalix.Containers;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
	/// <summary>
	/// Represents the Android implementation of the peripheral service.
	/// </summary>
	public abstract class PeripheralService : AndroidMobileComponentServiceBase, IPeripheralService
	{
		private bool _isObservingEvents;

		#region Properties

		protected IocContainer Container { get { return IocContainer.Current; } }

		private bool IsObservingEvents
		{
			get { return _isObservingEvents; }
			set { _isObservingEvents = value; }
		}

		#endregion

		#region Private Members

		/// <summary>
		/// Shared by every service instance. The names are registered container keys and also act
		/// as case-insensitive name prefixes, checked in registration order.
		/// </summary>
		private static List<string> _adapterPrefixes;

		private static List<string> AdapterPrefixes
		{
			get { return _adapterPrefixes ?? (_adapterPrefixes = new List<string>()); }
		}

		/// <summary>
		/// Resolves the adapter to be used for connections to the given peripheral device.
		/// </summary>
		/// <param name="device">The device for which to resolve the peripheral adapter.</param>
		/// <returns>The resolved <see cref="IPeripheralAdapter" />. <c>null</c> if no adapter could be found.</returns>
		protected virtual IPeripheralAdapter ResolveAdapter(PeripheralDevice device)
		{
			if (device != null)
			{
				var productName = device.ProductName;

				if (!string.IsNullOrEmpty (productName))
				{
					productName = productName.ToLowerInvariant();
					
					// The product name is tried before the device name. The first prefix in
					// registration order wins, so a short prefix registered early can shadow a
					// longer, more specific one registered later.
					var resolvedAdapterByProduct = AdapterPrefixes.FirstOrDefault(p => productName.StartsWith(p.ToLowerInvariant()));
					if (!string.IsNullOrEmpty(resolvedAdapterByProduct))
						return Container.Resolve<IPeripheralAdapter>(resolvedAdapterByProduct);
				}

				// Unlike ProductName, Name is not checked for empty before it is lowercased; a
				// null Name is treated as empty.
				var name = (device.Name ?? string.Empty).ToLowerInvariant();

				var resolvedAdapterByDeviceName = AdapterPrefixes.FirstOrDefault(p => name.StartsWith(p.ToLowerInvariant()));
				if (!string.IsNullOrEmpty(resolvedAdapterByDeviceName))
					return Container.Resolve<IPeripheralAdapter>(resolvedAdapterByDeviceName);
			}

			return null;
		}
		#endregion

		/// <summary>
		/// The name is both the container key and the prefix used for matching. Registering "zq"
		/// matches a product named "ZQ520". Re-registering the same name does not add a duplicate
		/// prefix.
		/// </summary>
		public static void RegisterAdapter<TType, TImpl>(string name) where TType : class where TImpl : class, TType
		{
			IocContainer.Current.Register<TType, TImpl>(name);
			if (!AdapterPrefixes.Contains(name))
				AdapterPrefixes.Add(name);
		}

		#region Overridden Members

		/// <summary>
		/// Adds a <see cref="IPeripheralListener" /> object to manage peripheral connection related
		/// events.
		/// </summary>
		/// <param name="listener">The listener object to add.</param>
		/// <returns>
		/// <c>true</c> if the listener is successfully added; otherwise <c>false</c>.
		/// </returns>
		public bool AddListener(IPeripheralListener listener)
		{
			// Subscribes to the aggregator only when the first listener arrives. The flag keeps a
			// second service path from subscribing twice.
			if (Listeners.Count == 0 && !IsObservingEvents)
			{
				IsObservingEvents = true;
				EventAggregator.Default.Subscribe<PeripheralConnectedEvent, PeripheralConnectedEventArgs>(OnConnected);
				EventAggregator.Default.Subscribe<PeripheralConnectingEvent, PeripheralConnectingEventArgs>(OnConnecting);
				EventAggregator.Default.Subscribe<PeripheralDisconnectedEvent, PeripheralDisconnectedEventArgs>(OnDisconnected);
				EventAggregator.Default.Subscribe<PeripheralMessageReceivedEvent, PeripheralMessageReceivedEventArgs>(
					OnMessageReceived);
			}

			try
			{
				Listeners.Add(listener);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Asynchronously connects to the given peripheral device.
		/// </summary>
		/// <param name="device">The device to connect.</param>
		/// <returns>The task object representing the asynchronous operation.</returns>
		public virtual async Task<bool> ConnectAsync(PeripheralDevice device)
		{
			var adapter = ResolveAdapter(device);
			// Without a matching adapter the result is false, and the adapter is never called.
			return adapter != null && await adapter.ConnectAsync(device);
		}

		/// <summary>
		/// Asynchronously connects to the given peripheral device and, if not successful,
		/// keeps trying to reconnect on the UI thread.
		/// </summary>
		/// <param name="device">The device to connect.</param>
		/// <param name="autoRetry">if set to <c>true</c>, tries to reconnect if not successful</param>
		/// <param name="maxRetry">if set it tries reconnecting up to the defined amount of times</param>
		/// <returns>
		/// Task&lt;System.Boolean&gt;.
		/// </returns>
		public Task<bool> ConnectAsync(PeripheralDevice device, bool autoRetry, int maxRetry = 0)
		{
			if (!autoRetry)
			{
				return ConnectAsync(device);
			}
			else
			{
				var task = new TaskCompletionSource<bool>();
				// The first attempt's result completes the returned task. Any retries happen later
				// and never change that result.
				ServiceProvider.GetService<IViewService>().RunOnUIThread(async () =>
				{
					var adapter = ResolveAdapter(device);
					if (adapter == null)
					{
						// Completing with false here keeps the caller from waiting forever when no
						// adapter matches.
						task.TrySetResult(false);
						return;
					}

					bool result;
					try
					{
						result = await adapter.ConnectAsync(device);
					}
					catch (Exception ex)
					{
						task.TrySetException(ex);
						return;
					}
					task.TrySetResult(result);

					if (!result)
					{
						// Retries run as a separate UI-thread job, so their outcome is reported
						// only through connection events to listeners.
						ServiceProvider.GetService<IViewService>().RunOnUIThread(async () =>
						{
							var retryCount = 0;
							do
							{
								result = await adapter.ConnectAsync(device);
							} while (!result && maxRetry > 0 && ++retryCount < maxRetry);
						});
					}
				});
				return task.Task;
			}
		}

		/// <summary>
		/// Asynchronously disconnects from the given peripheral device.
		/// </summary>
		/// <param name="device">The device to disconnect.</param>
		/// <returns>The task object representing the asynchronous operation.</returns>
		public async Task<bool> DisconnectAsync(PeripheralDevice device)
		{
			var adapter = ResolveAdapter(device);
			return adapter != null && await adapter.DisconnectAsync(device);
		}

		/// <summary>
		/// Gets the list of peripheral event listeners.
		/// </summary>
		/// <value>The listeners.</value>
		public List<IPeripheralListener> Listeners
		{
			get { return _listeners ?? (_listeners = new List<IPeripheralListener>()); }
		}

		private List<IPeripheralListener> _listeners;

		/// <summary>
		/// Removes the specified <see cref="IPeripheralListener" /> object from the list of peripheral event listeners.
		/// </summary>
		/// <param name="listener">The listener object to remove.</param>
		/// <returns><c>true</c> if the listener is successfully removed; otherwise <c>false</c></returns>
		public bool RemoveListener(IPeripheralListener listener)
		{
			var result = Listeners.Remove(listener);

			// Unsubscribes once the last listener is gone, so the aggregator no longer holds this
			// service's handlers. A later AddListener subscribes again.
			if (Listeners.Count == 0 && IsObservingEvents)
			{
				IsObservingEvents = false;
				EventAggregator.Default.Unsubscribe<PeripheralConnectedEvent, PeripheralConnectedEventArgs>(OnConnected);
				EventAggregator.Default.Unsubscribe<PeripheralConnectingEvent, PeripheralConnectingEventArgs>(OnConnecting);
				EventAggregator.Default.Unsubscribe<PeripheralDisconnectedEvent, PeripheralDisconnectedEventArgs>(
					OnDisconnected);
				EventAggregator.Default.Unsubscribe<PeripheralMessageReceivedEvent, PeripheralMessageReceivedEventArgs>(
					OnMessageReceived);
			}

			return result;
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Occurs when a peripheral device is connected.
		/// </summary>
		/// <param name="args"><see cref="PeripheralConnectedEventArgs" /> object that contains data about this event.</param>
		public void OnConnected(PeripheralConnectedEventArgs args)
		{
			// A snapshot copy lets a listener add or remove listeners while it is being notified,
			// without breaking the enumeration.
			foreach (var listener in Listeners.ToList())
				listener.OnConnected(args.Device);
		}

		/// <summary>
		/// Occurs when connection to a peripheral device is being initiated.
		/// </summary>
		/// <param name="args"><see cref="PeripheralConnectingEventArgs" /> object that contains data about this event.</param>
		public void OnConnecting(PeripheralConnectingEventArgs args)
		{
			foreach (var listener in Listeners.ToList())
				listener.OnConnecting(args.Device);
		}

		/// <summary>
		/// Occurs when a peripheral device is disconnected.
		/// </summary>
		/// <param name="args"><see cref="PeripheralDisconnectedEventArgs" /> object that contains data about this event.</param>
		public void OnDisconnected(PeripheralDisconnectedEventArgs args)
		{
			foreach (var listener in Listeners.ToList())
				listener.OnDisconnected(args.Device);
		}

		/// <summary>
		/// Occurs when a message is received from the peripheral device.
		/// </summary>
		/// <param name="args"><see cref="PeripheralMessageReceivedEventArgs" /> object that contains data about this event.</param>
		public void OnMessageReceived(PeripheralMessageReceivedEventArgs args)
		{
			foreach (var listener in Listeners.ToList())
				listener.OnMessageReceived(args.Device, args.Message);
		}

		#endregion
	}
}
