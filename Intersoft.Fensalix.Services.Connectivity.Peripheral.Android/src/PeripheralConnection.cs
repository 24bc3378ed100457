/*
 * Runs a Bluetooth-style peripheral link on Android as a small state machine with three states:
 * Disconnected, Connecting and Connected. ConnectAsync calls Connect, which starts a
 * subclass-supplied connect thread; that thread's Run calls Connected, which starts a
 * subclass-supplied connected thread that reads the input stream. Each chunk read goes through
 * SendToUIThread into an Android Handler, which decodes it as ASCII and publishes it on the
 * default EventAggregator. SetState publishes a Connecting, Connected or Disconnected event on
 * every real change and completes the pending ConnectAsync task. The write methods check State
 * under a lock, then hand the bytes to the connected thread, which serializes them on WriteLock.
 */
using System;
using System.Linq;
using System.Text;
using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
	/// <summary>
	/// Subclasses supply the two thread types through the Resolve methods; this class owns both
	/// thread references and cancels them before replacing them.
	/// </summary>
	public abstract class PeripheralConnection
		: Java.Lang.Object,
		IPeripheralConnection
	{
		bool afterImage;
		Exception lastConnectionError;
		/// <summary>
		/// Sets the size of the read buffer that the connected thread allocates once at the start
		/// of Run, so a change made later does not affect a loop already running.
		/// </summary>
		int bufferLength;
		/// <summary>
		/// Holds the completion source from ConnectAsync while Connecting; SetState clears it and
		/// resolves it when the state moves to any other value.
		/// </summary>
		System.Threading.Tasks.TaskCompletionSource<bool> connectTask;
		PeripheralConnectThread connectThread;
		PeripheralConnectedThread connectedThread;
		PeripheralDevice device;
		PeripheralHandler handler;
		ConnectionState state;
		/// <summary>
		/// Called on every Connect, whose caller starts the returned thread at once, so it must
		/// return a new, unstarted thread.
		/// </summary>
		protected abstract PeripheralConnectThread
			ResolveConnectThread(
				PeripheralDevice device
			)
		;
		/// <summary>
		/// Receives the data the connect thread passed to Connected; Connected starts the returned
		/// thread immediately.
		/// </summary>
		protected abstract PeripheralConnectedThread
			ResolveConnectedThread(
				PeripheralConnectionData data
			)
		;
		/// <summary>
		/// Shared by every connected thread of this connection, so writes from different callers
		/// never interleave on the output stream.
		/// </summary>
		internal readonly object WriteLock = new object();
		/// <summary>
		/// Initialize is virtual and runs from here, so a subclass override runs before the
		/// subclass constructor body has assigned its own fields.
		/// </summary>
		public PeripheralConnection(
			PeripheralDevice device
		)
			: base()
		{
			{
				Device = device;
				// Assigned through the property rather than SetState, so construction publishes no
				// event.
				State = ConnectionState.Disconnected;
				Initialize();
			}
		}
		public bool AfterImage
		{
			get { return afterImage; }
			set { afterImage = value; }
		}
		public Exception LastConnectionError
		{
			get { return lastConnectionError; }
			set { lastConnectionError = value; }
		}
		public int BufferLength
		{
			get { return bufferLength; }
			set { bufferLength = value; }
		}
		protected System.Threading.Tasks.TaskCompletionSource<bool> ConnectTask
		{
			get { return connectTask; }
			set { connectTask = value; }
		}
		protected PeripheralConnectThread ConnectThread
		{
			get { return connectThread; }
			set { connectThread = value; }
		}
		protected PeripheralConnectedThread ConnectedThread
		{
			get { return connectedThread; }
			set { connectedThread = value; }
		}
		protected PeripheralDevice Device
		{
			get { return device; }
			set { device = value; }
		}
		internal PeripheralHandler Handler
		{
			get { return handler; }
			set { handler = value; }
		}
		/// <summary>
		/// An attempt still in progress is cancelled only while the state is Connecting; any live
		/// read loop is always torn down before the new connect thread is resolved.
		/// </summary>
		protected virtual void Connect(
			PeripheralDevice device
		)
		{
			{
				{
					switch (State)
					{
						case Intersoft.Fensalix.Services.Connectivity.ConnectionState.Connecting:
						{
							if (ConnectThread != null)
							{
								ConnectThread.Cancel();
								ConnectThread = null;
							}
							break;
						}
					}
				}
				if (ConnectedThread != null)
				{
					ConnectedThread.Cancel();
					ConnectedThread = null;
				}
				ConnectThread = ResolveConnectThread(device);
				// Set before Start, so the new thread cannot move to Connected before the state
				// reads Connecting.
				SetState(Intersoft.Fensalix.Services.Connectivity.ConnectionState.Connecting);
				ConnectThread.Start();
			}
		}
		/// <summary>
		/// Runs on the connect thread from its Run, so ConnectThread.Cancel here is invoked from
		/// the very thread being cancelled. The read loop starts before the state becomes
		/// Connected.
		/// </summary>
		internal void Connected(
			PeripheralConnectionData data
		)
		{
			{
				if (ConnectThread != null)
				{
					ConnectThread.Cancel();
					ConnectThread = null;
				}
				if (ConnectedThread != null)
				{
					ConnectedThread.Cancel();
					ConnectedThread = null;
				}
				ConnectedThread = ResolveConnectedThread(data);
				ConnectedThread.Start();
				// The write methods accept calls only from this point on, since they require State
				// to equal Connected.
				SetState(Intersoft.Fensalix.Services.Connectivity.ConnectionState.Connected);
			}
		}
		/// <summary>
		/// Only changes the state: thread references stay as they are, and a pending ConnectAsync
		/// resolves to false. Repeated calls do nothing, because SetState ignores an unchanged
		/// state.
		/// </summary>
		public void ConnectionFailed()
		{
			{
				SetState(Intersoft.Fensalix.Services.Connectivity.ConnectionState.Disconnected);
			}
		}
		/// <summary>
		/// Called by the read loop and by a failed write; like ConnectionFailed, it leaves the
		/// threads and their references untouched.
		/// </summary>
		public void ConnectionLost()
		{
			{
				SetState(Intersoft.Fensalix.Services.Connectivity.ConnectionState.Disconnected);
			}
		}
		/// <summary>
		/// Cancels both threads and then publishes Disconnected, which also resolves a pending
		/// ConnectAsync to false.
		/// </summary>
		protected virtual void Disconnect()
		{
			{
				if (ConnectThread != null)
				{
					ConnectThread.Cancel();
					ConnectThread = null;
				}
				if (ConnectedThread != null)
				{
					ConnectedThread.Cancel();
					ConnectedThread = null;
				}
				SetState(Intersoft.Fensalix.Services.Connectivity.ConnectionState.Disconnected);
			}
		}
		protected ConnectionState GetState()
		{
			{
				return State;
			}
		}
		protected virtual void Initialize()
		{
			{
				// Default read chunk size: with 1024, a 3000-byte burst is read as at least three
				// separate chunks and messages.
				BufferLength = 1024;
				// The Handler is created here, so messages are handled on the looper of the thread
				// that constructs the connection.
				Handler = new PeripheralHandler(this);
			}
		}
		/// <summary>
		/// Reached from the handler's HandleMessage with text that is already decoded.
		/// </summary>
		internal void OnMessageReceived(string message)
		{
			{
				Intersoft.Fensalix.Services.Connectivity.Peripheral.PeripheralMessageReceivedEventArgs messageReceivedEventArgs = new Intersoft.Fensalix.Services.Connectivity.Peripheral.PeripheralMessageReceivedEventArgs(Device, message);
				Intersoft.Fensalix.EventAggregator.Default.Publish<Intersoft.Fensalix.Services.Connectivity.Peripheral.PeripheralMessageReceivedEvent, Intersoft.Fensalix.Services.Connectivity.Peripheral.PeripheralMessageReceivedEventArgs>(messageReceivedEventArgs);
			}
		}
		/// <summary>
		/// If Handler is null, the chunk is dropped without any error.
		/// </summary>
		public void SendToUIThread(byte[] buffer, int index, int length)
		{
			{
				if (Handler != null)
				{
					Handler.SendToUIThread(buffer, index, length);
				}
			}
		}
		/// <summary>
		/// Setting the current state again returns with no event and no task action. Trace:
		/// ConnectAsync sets Connecting, which publishes Connecting and keeps the task; Connected
		/// then publishes Connected, clears ConnectTask and resolves the task to true.
		/// </summary>
		protected virtual void SetState(ConnectionState state)
		{
			{
				ConnectionState oldState = State;
				ConnectionState newState = state;
				
				if (oldState != newState)
				{
					State = state;
					{
						switch (state)
						{
							case Intersoft.Fensalix.Services.Connectivity.ConnectionState.Connecting:
							{
								Intersoft.Fensalix.Services.Connectivity.Peripheral.PeripheralConnectingEventArgs connectingEventArgs = new Intersoft.Fensalix.Services.Connectivity.Peripheral.PeripheralConnectingEventArgs(Device);
								Intersoft.Fensalix.EventAggregator.Default.Publish<Intersoft.Fensalix.Services.Connectivity.Peripheral.PeripheralConnectingEvent, Intersoft.Fensalix.Services.Connectivity.Peripheral.PeripheralConnectingEventArgs>(connectingEventArgs);
								break;
							}
							case Intersoft.Fensalix.Services.Connectivity.ConnectionState.Connected:
							{
								Intersoft.Fensalix.Services.Connectivity.Peripheral.PeripheralConnectedEventArgs connectedEventArgs = new Intersoft.Fensalix.Services.Connectivity.Peripheral.PeripheralConnectedEventArgs(Device);
								Intersoft.Fensalix.EventAggregator.Default.Publish<Intersoft.Fensalix.Services.Connectivity.Peripheral.PeripheralConnectedEvent, Intersoft.Fensalix.Services.Connectivity.Peripheral.PeripheralConnectedEventArgs>(connectedEventArgs);
								break;
							}
							case Intersoft.Fensalix.Services.Connectivity.ConnectionState.Disconnected:
							{
								Intersoft.Fensalix.Services.Connectivity.Peripheral.PeripheralDisconnectedEventArgs disconnectedEventArgs = new Intersoft.Fensalix.Services.Connectivity.Peripheral.PeripheralDisconnectedEventArgs(Device);
								Intersoft.Fensalix.EventAggregator.Default.Publish<Intersoft.Fensalix.Services.Connectivity.Peripheral.PeripheralDisconnectedEvent, Intersoft.Fensalix.Services.Connectivity.Peripheral.PeripheralDisconnectedEventArgs>(disconnectedEventArgs);
								break;
							}
						}
					}
					if (ConnectTask != null)
					{
						// The local copy lets the task be completed after the property has been
						// cleared.
						System.Threading.Tasks.TaskCompletionSource<bool> ConnectTask_ref = ConnectTask;
						// While Connecting, the task stays pending so that a later Connected or
						// Disconnected can resolve it.
						if (state != Intersoft.Fensalix.Services.Connectivity.ConnectionState.Connecting)
						{
							ConnectTask = null;
						}
						{
							switch (state)
							{
								case Intersoft.Fensalix.Services.Connectivity.ConnectionState.Connected:
								{
									ConnectTask_ref.TrySetResult(true);
									break;
								}
								case Intersoft.Fensalix.Services.Connectivity.ConnectionState.Disconnected:
								{
									ConnectTask_ref.TrySetResult(false);
									break;
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// The task is stored before Connect, so the SetState(Connecting) inside Connect finds it.
		/// If the state is already Connecting, SetState does nothing and the task waits for the new
		/// thread's outcome.
		/// </summary>
		public virtual System.Threading.Tasks.Task<bool> ConnectAsync()
		{
			{
				System.Threading.Tasks.TaskCompletionSource<bool> connectTask = new global::System.Threading.Tasks.TaskCompletionSource<bool>();
				ConnectTask = connectTask;
				Connect(Device);
				return connectTask.Task;
			}
		}
#pragma warning disable 1998
		public virtual async System.Threading.Tasks.Task<bool> DisconnectAsync()
		{
			{
				Disconnect();
				return true;
			}
		}
#pragma warning restore 1998
		/// <summary>
		/// The public setter bypasses SetState, so setting State directly publishes no event and
		/// leaves the connect task pending.
		/// </summary>
		public ConnectionState State
		{
			get { return state; }
			set { state = value; }
		}
		public virtual System.Threading.Tasks.Task<string> WriteAsync(
			byte[] @out
		)
		{
			{
				PeripheralConnectedThread r;
				// The lock covers only the state check and the thread snapshot; the write itself
				// runs outside it.
				lock (this)
				{
					if (State != ConnectionState.Connected)
					{
						throw new global::Java.Lang.Exception(
							"Device not connected"
						);
					}
					r = ConnectedThread;
				}
				return r.WriteAsync(@out);
			}
		}
		public virtual System.Threading.Tasks.Task<byte[]> WriteByteAsync(
			byte[] @out
		)
		{
			{
				PeripheralConnectedThread r;
				lock (this)
				{
					if (State != ConnectionState.Connected)
					{
						throw new global::Java.Lang.Exception(
							"Device not connected"
						);
					}
					r = ConnectedThread;
				}
				return r.WriteByteAsync(@out);
			}
		}
		public virtual void Write(byte[] @out)
		{
			{
				PeripheralConnectedThread r;
				lock (this)
				{
					if (State != ConnectionState.Connected)
					{
						throw new global::Java.Lang.Exception(
							"Device not connected"
						);
					}
					r = ConnectedThread;
				}
				r.Write(@out);
			}
		}
		/// <summary>
		/// Non-ASCII characters are encoded as '?' by .NET's ASCII encoding, so "é" goes out as
		/// byte 0x3F.
		/// </summary>
		public virtual void Write(string str)
		{
			{
				byte[] send = System.Text.Encoding.ASCII.GetBytes(str);
				Write(send);
			}
		}
		/// <summary>
		/// A repeatCount of zero or less sends nothing; ('=', 3) sends the three bytes of "===".
		/// </summary>
		public virtual void Write(char chr, int repeatCount)
		{
			{
				if (repeatCount > 0)
				{
					var strBuilder = new global::System.Text.StringBuilder();
					strBuilder.Append(chr, repeatCount);
					var send = global::System.Text.Encoding.ASCII.GetBytes(strBuilder.ToString());
					Write(send);
				}
			}
		}
		/// <summary>
		/// The base Run reports success at once, and Cancel does nothing; subclasses do the real
		/// linking.
		/// </summary>
		public abstract class PeripheralConnectThread : Java.Lang.Thread
		{
			PeripheralConnection connection;
			PeripheralConnectionData data;
			PeripheralDevice device;
			public PeripheralConnectThread(
				PeripheralConnection connection,
				PeripheralDevice device
			)
				: base()
			{
				{
					Connection = connection;
					Device = device;
					Initialize();
				}
			}
			protected PeripheralConnection Connection
			{
				get { return connection; }
				set { connection = value; }
			}
			protected PeripheralConnectionData Data
			{
				get { return data; }
				set { data = value; }
			}
			protected PeripheralDevice Device
			{
				get { return device; }
				set { device = value; }
			}
			public virtual void Cancel()
			{
				{
				}
			}
			protected virtual void Initialize()
			{
				{
				}
			}
			public override void Run()
			{
				{
					// Nothing in this class assigns Data, so this passes null unless a subclass
					// has set it.
					Connection.Connected(Data);
				}
			}
		}
		/// <summary>
		/// Subclasses provide the streams; with no InputStream, Run returns at once without
		/// reporting a lost connection.
		/// </summary>
		public abstract class PeripheralConnectedThread : Java.Lang.Thread
		{
			PeripheralConnection connection;
			PeripheralConnectionData data;
			global::System.IO.Stream inputStream;
			global::System.IO.Stream outputStream;
			public PeripheralConnectedThread(
				PeripheralConnection connection,
				PeripheralConnectionData data
			)
				: base()
			{
				{
					Connection = connection;
					Data = data;
					Initialize();
				}
			}
			protected PeripheralConnection Connection
			{
				get { return connection; }
				set { connection = value; }
			}
			protected PeripheralConnectionData Data
			{
				get { return data; }
				set { data = value; }
			}
			protected global::System.IO.Stream InputStream
			{
				get { return inputStream; }
				set { inputStream = value; }
			}
			protected global::System.IO.Stream OutputStream
			{
				get { return outputStream; }
				set { outputStream = value; }
			}
			public virtual void Cancel()
			{
				{
				}
			}
			protected virtual void Initialize()
			{
				{
				}
			}
			/// <summary>
			/// Reads until the stream throws Java.IO.IOException or reaches its end, either of which
			/// is reported as ConnectionLost before the loop ends. Reads returning zero or fewer bytes are not
			/// forwarded. Nothing runs if no connection or input stream is set.
			/// </summary>
			public override void Run()
			{
				{
					byte[] buffer;
					PeripheralConnection connection = Connection;
					System.IO.Stream inStream = InputStream;
					if (connection != null && inStream != null)
					{
						// A BufferLength of zero makes Read return 0, which the loop treats as end
						// of stream and reports as lost at once.
						buffer = new byte[connection.BufferLength];
						int bytes;
						while (true)
						{
							try
							{
								bytes = inStream.Read(buffer, 0, buffer.Length);
								if (bytes > 0)
								{
									// The same buffer is reused for the next Read after it has
									// been passed on.
									connection.SendToUIThread(buffer, 0, bytes);
								}
								else
								{
									connection.ConnectionLost();
									break;
								}
							}
							catch (Java.IO.IOException)
							{
								connection.ConnectionLost();
								break;
							}
						}
					}
				}
			}
			/// <summary>
			/// Only Java exceptions mark the connection lost before rethrowing; other exceptions,
			/// such as from a null OutputStream, propagate and leave the state unchanged.
			/// </summary>
			public virtual void Write(byte[] buffer)
			{
				lock (Connection.WriteLock)
				{
					try
					{
						OutputStream.Write(buffer, 0, buffer.Length);
					}
					catch (global::Java.Lang.Exception exp)
					{
						Connection.ConnectionLost();
						throw exp;
					}
				}
			}
			public virtual System.Threading.Tasks.Task<string> WriteAsync(
				byte[] buffer
			)
			{
				{
					return null;
				}
			}
			public virtual System.Threading.Tasks.Task<byte[]> WriteByteAsync(
				byte[] buffer
			)
			{
				{
					return null;
				}
			}
			/// <summary>
			/// Returns 0 when there is no input stream, which a caller cannot tell apart from end
			/// of stream.
			/// </summary>
			public virtual int Read(
				byte[] buffer
			)
			{
				{
					if (InputStream != null)
					{
						return InputStream.Read(buffer, 0, buffer.Length);
					}
					return 0;
				}
			}
		}
		public abstract class PeripheralConnectionData
		{
			protected PeripheralConnectionData()
			{
			}
		}
		internal class PeripheralHandler
			: global::Android.OS.Handler
		{
			PeripheralConnection owner;
			public PeripheralHandler(
				PeripheralConnection owner
			)
				: base()
			{
				{
					this.Owner = owner;
				}
			}
			internal PeripheralConnection Owner
			{
				get { return owner; }
				set { owner = value; }
			}
			/// <summary>
			/// Clearing Owner makes any message still queued after disposal get dropped in
			/// HandleMessage.
			/// </summary>
			protected override void Dispose(
				bool disposing
			)
			{
				{
					this.Owner = null;
					base.Dispose(disposing);
				}
			}
			/// <summary>
			/// Unpacks what SendToUIThread packed: Obj is the array, Arg1 the offset and Arg2 the
			/// count. Bytes 0x48 0x69 with offset 0 and count 2 decode to "Hi"; bytes above 0x7F
			/// become '?'.
			/// </summary>
			public override void HandleMessage(global::Android.OS.Message msg)
			{
				{
					base.HandleMessage(msg);
					byte[] data = (byte[])msg.Obj;
					byte[] sbs = data;
					int offset = msg.Arg1;
					int nBytes = msg.Arg2;
					string message = System.Text.Encoding.ASCII.GetString(sbs, (int)offset, (int)nBytes);
					PeripheralConnection connection = this.Owner;
					if (connection != null)
					{
						connection.OnMessageReceived(message);
					}
				}
			}
			public void SendToUIThread(byte[] buffer, int index, int length)
			{
				{
					// Message code 0 is used for every chunk; the index, length and buffer ride in
					// Arg1, Arg2 and Obj.
					base.ObtainMessage(0, index, length, (global::Java.Lang.Object)buffer).SendToTarget();
				}
			}
		}
	}
}
