/*
 * Talks to a peripheral over HTTP: each request is serialized as JSON and POSTed to the device's
 * IP address and port, and the reply is read as a SocketResponse. ConnectAsync sends a
 * CONNECT-tagged request within the service's ConnectTimeout and moves the state from CONNECTING
 * to CONNECTED or DISCONNECTED. SetState publishes one event per actual change and resolves the
 * pending connect result. Send reuses ExecuteAsync with no timeout and rethrows transport errors,
 * while the raw Write overloads are unsupported.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.Fensalix.RestClient;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.NanoHttpd.Android
{
	public class NanoHttpdSocketConnection : IPeripheralConnection
	{
		private Exception _lastConnectionError;

		public Exception LastConnectionError
		{
			get { return _lastConnectionError; }
			set { _lastConnectionError = value; }
		}

		/// <summary>
		/// Created by ConnectAsync; SetState resolves it true on CONNECTED or false on
		/// DISCONNECTED, and clears it on any change except to CONNECTING.
		/// </summary>
		private TaskCompletionSource<bool> connectionResultTask;

		private ConnectionState state;

		public ConnectionState State
		{
			get { return state; }
			set { state = value; }
		}

		private PeripheralDevice device;

		public PeripheralDevice Device
		{
			get { return device; }
			set { device = value; }
		}

		public NanoHttpdSocketConnection(PeripheralDevice device)
		{
			Device = device;
			State = ConnectionState.DISCONNECTED;
		}

		public void ConnectionFailed()
		{
			SetState(ConnectionState.DISCONNECTED);
		}

		public void ConnectionLost()
		{
			SetState(ConnectionState.DISCONNECTED);
		}

		protected virtual void SetState(ConnectionState state)
		{
			// A repeated state is ignored, so no duplicate event is published; for example,
			// ConnectionLost while already DISCONNECTED does nothing.
			if (State == state)
			{
				return;
			}

			State = state;

			switch (state)
			{
				case ConnectionState.CONNECTING:
					EventAggregator.Default.Publish<PeripheralConnectingEvent, PeripheralConnectingEventArgs>(
						new PeripheralConnectingEventArgs(Device));
					break;
				case ConnectionState.CONNECTED:
					EventAggregator.Default.Publish<PeripheralConnectedEvent, PeripheralConnectedEventArgs>(
						new PeripheralConnectedEventArgs(Device));
					if (connectionResultTask != null)
					{
						connectionResultTask.TrySetResult(true);
					}
					break;
				case ConnectionState.DISCONNECTED:
					EventAggregator.Default.Publish<PeripheralDisconnectedEvent, PeripheralDisconnectedEventArgs>(
						new PeripheralDisconnectedEventArgs(Device));
					if (connectionResultTask != null)
					{
						connectionResultTask.TrySetResult(false);
					}
					break;
			}

			// Kept while CONNECTING so the later CONNECTED or DISCONNECTED change can still
			// resolve it.
			if (state != ConnectionState.CONNECTING)
			{
				connectionResultTask = null;
			}
		}

		public string GetIpAddress()
		{
			var wifiManager =
				global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.WifiService) as
					global::Android.Net.Wifi.WifiManager;
			if (wifiManager != null)
			{
				// WifiManager gives the IPv4 address as an int with the first octet in the low
				// byte; 0 is treated as no Wi-Fi address, and the LAN lookup is used instead.
				int ip = wifiManager.ConnectionInfo.IpAddress;

				if (ip == 0)
				{
					return Connectivity.Android.NetworkUtility.GetLanIpAddress();
				}

				return ((ip & 0xFF).ToString() + "." + ((ip >> 8) & 0xFF)
				+ "." + ((ip >> 16) & 0xFF) + "." + ((ip >> 24) & 0xFF));
			}
			return Connectivity.Android.NetworkUtility.GetLanIpAddress();
		}

		public async Task<SocketResponse> ExecuteAsync(SocketRequest socketRequest, int timeout = 0)
		{
			// TypeResolver here and ConnectTimeout in ConnectAsync are read from this concrete
			// service.
			var service = ServiceProvider.GetService<ISocketService>() as NanoHttpdSocketService;
			var socketConnection = new RestClient.RestClient(string.Format("http://{0}:{1}", Device.IpAddress, Device.Port));

			if (service.TypeResolver != null)
			{
				socketConnection.TypeResolver = service.TypeResolver;
			}

			socketRequest.Sender = GetIpAddress();
			var request = new RestRequest(HttpMethod.POST) { RequestFormat = RequestDataFormat.Json };
			// The payload is sent with its type's name ("$type"), which the peer's TypeResolver reads.
			request.AddParameter("application/json", Newtonsoft.Json.JsonConvert.SerializeObject(socketRequest, NanoHttpdSocketService.TypedJson), RequestParameterType.RequestBody);

			try
			{
				// A positive timeout is in milliseconds and cancels the request through the token;
				// zero or less sends the request without a token.
				if (timeout > 0)
				{
					var tokenSource = new CancellationTokenSource(timeout);
					IRestResponse<SocketResponse> response = await socketConnection.ExecuteAsync<SocketResponse>(request, tokenSource.Token);
					return response.Data;
				}

				IRestResponse<SocketResponse> response1 = await socketConnection.ExecuteAsync<SocketResponse>(request);
				return response1.Data;
			}
			catch (Exception ex)
			{
				return new SocketResponse { Exception = ex };
			}
		}

		public virtual async Task<SocketResponse> Send(SocketRequest socketRequest)
		{
			if (Device != null)
			{
				SocketResponse response = await ExecuteAsync(socketRequest);
				if (response != null)
				{
					// Errors are rethrown here; a null result means there was no Device or no
					// response.
					if (response.Exception != null)
					{
						throw response.Exception;
					}
					return response;
				}
			}

			return null;
		}

		public virtual async Task<bool> ConnectAsync()
		{
			// A fresh result source is created on every call and replaces any pending one.
			connectionResultTask = new TaskCompletionSource<bool>();

			if (Device != null)
			{
				// CONNECTING is published only when starting from DISCONNECTED; a call while
				// CONNECTED resends CONNECT with no new event.
				if (State == ConnectionState.DISCONNECTED)
				{
					SetState(ConnectionState.CONNECTING);
				}

				var socketRequest = new SocketRequest
				{
					Tag = "CONNECT"
				};

				var service = ServiceProvider.GetService<ISocketService>() as NanoHttpdSocketService;

				var response = await ExecuteAsync(socketRequest, service.ConnectTimeout);
				// Any response without an Exception counts as success, whatever its content.
				if ((response != null) && (response.Exception == null))
				{
					SetState(ConnectionState.CONNECTED);
					return true;
				}

				// The state is reset before throwing, so listeners see the disconnect; false is
				// returned only when there is no Device.
				SetState(ConnectionState.DISCONNECTED);

				if (response == null)
				{
					throw new Exception("Null response");
				}
				throw response.Exception;
			}
			return false;
		}

		public virtual async Task<bool> DisconnectAsync()
		{
			// Only the local state changes; nothing is sent to the peer.
			this.SetState(ConnectionState.DISCONNECTED);
			return true;
		}

		/// <summary>
		/// Data is exchanged only through Send and ExecuteAsync, so every raw Write overload
		/// throws.
		/// </summary>
		public virtual void Write(byte[] @out)
		{
			throw new NotSupportedException();
		}

		public virtual void Write(string str)
		{
			throw new NotSupportedException();
		}

		public virtual void Write(char chr, int repeatCount)
		{
			throw new NotSupportedException();
		}
	}
}
