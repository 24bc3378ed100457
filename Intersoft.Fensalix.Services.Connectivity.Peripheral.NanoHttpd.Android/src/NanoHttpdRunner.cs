/*
 * Tracks the HTTP client handlers of the NanoHttpd server. Exec hands each handler to the Java
 * executor and records it, Closed removes it, and CloseAll closes every recorded handler. All
 * three methods lock the list's SyncRoot because handlers are added, removed and closed from
 * different threads.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using Java.Util.Concurrent;
using Java.Lang;
using Org.Nanohttpd.Protocols.Http;
using Org.Nanohttpd.Protocols.Http.Threading;
using Object = System.Object;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.NanoHttpd.Android
{
	public class NanoHttpdRunner : Java.Lang.Object, IAsyncRunner
	{
		private IExecutorService _executorService;
		/// <summary>
		/// Handlers passed to Exec and not yet reported through Closed; read or changed only under
		/// its SyncRoot.
		/// </summary>
		private List<ClientHandler> _clientHandlerList;

		private IExecutorService executorService
		{
			get { return _executorService; }
			set { _executorService = value; }
		}

		private List<ClientHandler> clientHandlerList
		{
			get { return _clientHandlerList; }
			set { _clientHandlerList = value; }
		}

		public NanoHttpdRunner(IExecutorService executorService)
		{
			this.executorService = executorService;
			this.clientHandlerList = new List<ClientHandler>();
		}

		public void CloseAll()
		{
			lock(((ICollection)clientHandlerList).SyncRoot)
			{
				foreach(ClientHandler clientHandler in clientHandlerList)
				{
					clientHandler.Close();
				}
			}

		}

		public void Closed(ClientHandler p0)
		{
			lock(((ICollection)clientHandlerList).SyncRoot)
			{
				clientHandlerList.Remove(p0);
			}
		}

		public void Exec(ClientHandler p0) {
			// The returned future is not kept, so a handler's lifetime is followed only through
			// this list and Closed.
			IFuture submit = this.executorService.Submit(p0);
			lock(((ICollection)clientHandlerList).SyncRoot)
			{
				clientHandlerList.Add(p0);
			}
		}
	}
}
