using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.Content;
using Android.Net.Wifi;

using Java.Net;
using Java.IO;

using Intersoft.Fensalix.Services.Connectivity.Android;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
	/// <summary>
	/// Provides functionality to interact with different types of socket for connecting to the
	/// different types of peripheral devices.
	/// </summary>
	public class SocketService : PeripheralService, ISocketService
	{
		#region Declarations

		/// <summary>
		/// A cached <see cref="ServerSocket"/>, which used to started global server.
		/// </summary>
		private Dictionary<string, ServerSocket> _serverSockets;
		private Dictionary<string, ServerSocket> serverSockets
		{
			get
			{
				if (this._serverSockets == null)
				{
					this._serverSockets = new Dictionary<string, ServerSocket>();
				}
				
				return this._serverSockets;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Every device is sent through the default socket adapter, regardless of its model.
		/// </summary>
		protected override IPeripheralAdapter ResolveAdapter(PeripheralDevice device)
		{
			return this.Container.Resolve<IPeripheralAdapter>("DefaultSocket");
		}

		/// <summary>
		/// Sends the specified data and tag to the specified device regardless of the device's kind.
		/// </summary>
		/// <param name="task">The task to be completed with the response of the given device (<see cref="PeripheralDevice"/>).</param>
		/// <param name="device">The device to which the data and tag will be sent.</param>
		/// <param name="data">The data to be sent.</param>
		/// <param name="tag">The tag to be sent.</param>
		private async void SendAsyncCore(TaskCompletionSource<object> task, PeripheralDevice device, object data, object tag = null)
		{
			ISocketAdapter adapter = this.ResolveAdapter(device) as ISocketAdapter;
			if (adapter != null)
			{
				//Getting current device's ip address
				WifiManager wifiMgr = global::Android.App.Application.Context.GetSystemService(Context.WifiService) as WifiManager;
				string ip = "";
				if (wifiMgr != null)
				{
					int addr = wifiMgr.ConnectionInfo.IpAddress;

					// Zero means no Wi-Fi address, so the LAN address is read instead.
					if (addr == 0)
					{
						ip = NetworkUtility.GetLanIpAddress();
					}
					else
					{
						// WifiManager reports the IPv4 address as a little-endian int, so the
						// lowest byte is the first octet; 0x0101A8C0 gives 192.168.1.1.
						ip = (addr & 0xFF).ToString() + "." + ((addr >> 8) & 0xFF).ToString() + "." + ((addr >> 16) & 0xFF).ToString() + "." + ((addr >> 24) & 0xFF).ToString();
					}
				}
				else
				{
                    ip = NetworkUtility.GetLanIpAddress();
				}
				SocketRequest request = new SocketRequest()
				{
					Sender = ip,
					Data = data,
					Tag = tag
				};
                string serializedRequest = null;
				try
				{
                    serializedRequest = SimpleJson.SerializeObject(request);
				}
				catch (Exception)
				{
					throw;
				}
				string response = null;
				try
				{
					response = await adapter.Send(device, serializedRequest);
				}
				catch (Exception ex)
				{
					task.TrySetException(ex);
					return;
				}

				if (!string.IsNullOrEmpty(response))
				{
					SocketResponse sr = null;
					try
					{
						sr = SimpleJson.DeserializeObject<SocketResponse>(response);
					}
					catch (Exception)
					{
						throw;
					}

					// TrySetResult is used so the later null completion below does nothing once a
					// response has set the result.
					task.TrySetResult(sr.Data);
				}
			}

			// no response must still complete the operation
			task.TrySetResult(null);
		}

		/// <summary>
		/// Starts a socket server to listening to the specified port, and responds to requests through the specified handler.
		/// </summary>
		/// <param name="serverSocket">The socket to be accept incoming connection.</param>
		/// <param name="handler">A handler method which responds to the <see cref="SocketRequest"/>.</param>
		private async void StartAsyncCore(ServerSocket serverSocket, Func<SocketRequest, object> handler)
		{
			if (serverSocket != null)
			{
				try
				{
					while (!serverSocket.IsClosed)
					{
						// Accept throws once the server socket is closed from StopAsync, which
						// ends the outer loop through the catch below.
						Socket socket = serverSocket.Accept();
						try
						{
							while (!socket.IsClosed)
							{
								BufferedReader input = new BufferedReader(new InputStreamReader(socket.InputStream));
								string serializedRequest = input.ReadLine();
								SocketResponse response = null;
								bool repeat = false;
								// An empty or missing line is still answered, with a null
								// response, and then the connection is left.
								if (!string.IsNullOrEmpty(serializedRequest))
								{
									SocketRequest request;
									try
									{
				                        request = SimpleJson.DeserializeObject<SocketRequest>(serializedRequest);
									}
									catch
									{
										throw;
									}

									response = new SocketResponse();
									if (handler != null)
									{
										try
										{
											object result = handler(request);
											// A handler may return a Task<object>; it is awaited
											// so its result, not the task, is sent back.
											Task<object> task = result as Task<object>;
											if (task != null)
											{
												result = await task;
											}
											response.Data = result;
										}
										catch (Exception ex)
										{
											// Handler failures are returned to the client inside
											// the response instead of dropping the connection.
											response.Exception = ex;
										}
									}
								}
								else
								{
									repeat = true;
								}
								
								// write response using the same socket
								PrintWriter output = new PrintWriter(socket.OutputStream, true);
								string serializedResponse;
								try
								{
									serializedResponse = SimpleJson.SerializeObject(response);
								}
								catch
								{
									throw;
								}
					                
								output.Println(serializedResponse);

								// an empty request ends the current connection,
								// otherwise keep reading from the same socket
								if (!repeat)
								{
									response = null;
								}
								else
								{
									break;
								}
							}
						}
						catch
						{
							// drops the current accepted socket
						}
						try
						{
							socket.Close();
						}
						catch
						{
						}
						socket = null;
					}
				}
				catch
				{
					// stops if the server socket was closed
				}
			}
		}

		/// <summary>
		/// Starts a socket server to listening to the specified port, and responds to requests through the specified handler.
		/// </summary>
		/// <param name="task">The task to be completed with the response from the global server.</param>
		/// <param name="port">The port from which the server will listen to.</param>
		/// <param name="handler">A handler method which responds to the <see cref="SocketRequest"/>.</param>
		private void StartAsyncOnBackground(TaskCompletionSource<SocketServerResponse> task, int port, Func<SocketRequest, object> handler)
		{
			SocketServerResponse response = new SocketServerResponse();

			if (!this.serverSockets.ContainsKey(port.ToString()))
			{
				ServerSocket serverSocket;
				try
				{
					serverSocket = new ServerSocket(port);
					// The socket is recorded before listening starts so StopAsync can find and
					// close it.
					this.serverSockets.Add(port.ToString(), serverSocket);
				}
				catch (Exception ex)
				{
					// A bind failure, such as a port already in use, is returned in the response
					// instead of thrown.
					response.Exception = ex;
					task.SetResult(response);
					return;
				}

				Intersoft.Fensalix.ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(()=> {
					this.StartAsyncCore(serverSocket, handler);
				}, 200);			
			}

			task.SetResult(response);
		}


		/// <summary>
		/// Stops the opened socket server, which is listening on the specified port.
		/// </summary>
		/// <param name="task">The task to be completed with the response from the global server.</param>
		/// <param name="port">The port to which server is listening.</param>
		private void StopAsyncCore(TaskCompletionSource<SocketServerResponse> task, int port)
		{
			SocketServerResponse response = new SocketServerResponse();

			// closes an adapter server that is listening
			if (this.serverSockets.ContainsKey(port.ToString()))
			{
				ServerSocket socket;
				try
				{
					socket = this.serverSockets[port.ToString()];
					// The entry is removed before closing so the port can be started again even if
					// Close fails.
					this.serverSockets.Remove(port.ToString());
					
					if (!socket.IsClosed)
					{
						socket.Close();
					}
				}
				catch (Exception ex)
				{
					response.Exception = ex;
					task.SetResult(response);
					return;
				}	
			
			}

			task.SetResult(response);
		}

		#endregion

		#region ISocketService Members

		/// <summary>
		/// Sends the specified data and tag to the specified device regardless of the device's kind.
		/// </summary>
		/// <returns>
        /// The task that contains the response of the given device (<see cref="PeripheralDevice"/>).
		/// </returns>
		/// <param name="device">The device to which the data and tag will be sent.</param>
		/// <param name="data">The data to be sent.</param>
		/// <param name="tag">The tag to be sent.</param>
		public Task<object> SendAsync (PeripheralDevice device, object data, object tag = null)
		{
			TaskCompletionSource<object> task = new TaskCompletionSource<object>();
			ServiceProvider.GetService<IViewService> ().RunOnBackgroundThread (() => {
				this.SendAsyncCore(task, device, data, tag);
			}, 200);
			return task.Task;
		}

		/// <summary>
		/// Starts a socket server to listening to the specified port, and responds to requests through the specified handler.
		/// </summary>
		/// <returns>
        /// A task that represents the asynchronous start operation.
		/// The task that contains the response from the global server.
		/// </returns>
		/// <param name="port">The port from which the server will listen to.</param>
		/// <param name="handler">A handler method which responds to the <see cref="SocketRequest"/>.</param>
		public Task<SocketServerResponse> StartAsync (int port, Func<SocketRequest, object> handler)
		{
			// The task completes once the server is bound, not when it stops.
			TaskCompletionSource<SocketServerResponse> task = new TaskCompletionSource<SocketServerResponse>();
			ServiceProvider.GetService<IViewService> ().RunOnBackgroundThread (() => {
				this.StartAsyncOnBackground(task, port, handler);
			}, 200);			
			return task.Task;
		}

		/// <summary>
		/// Stops the opened socket server, which is listening on the specified port.
		/// </summary>
		/// <returns>
        /// A task that represents the asynchronous stop operation.
		/// The task that contains the response from the global server.
		/// </returns>
		/// <param name="port">The port to which server is listening.</param>
		public Task<SocketServerResponse> StopAsync (int port)
		{
			TaskCompletionSource<SocketServerResponse> task = new TaskCompletionSource<SocketServerResponse>();		
			ServiceProvider.GetService<IViewService> ().RunOnBackgroundThread (() => {
				this.StopAsyncCore(task, port);
			}, 200);	
			return task.Task;
		}

		public void CloseSocket ()
		{
		}
		#endregion
	}
}
