/*
 * Drives a BA08Manager bill acceptor through the IBillAcceptorAdapter and PeripheralAdapter
 * operations. Each public operation creates a TaskCompletionSource, does its work through
 * IViewService.RunOnBackgroundThread, and completes the task from that background thread. The work
 * goes through private wrappers that each make one BA08Manager call and pass it to ExecuteCommand.
 * ExecuteCommand turns the returned JSON text, an empty reply or a thrown exception into a
 * BA08Response or BA08CashInfo. Callers look at any Exception on that result first, and most then
 * accept success only when CommandStatus, iType, iHandle, iLogic and iPhyCode are all zero;
 * InitAsync checks CommandStatus alone. All these calls share the single BA08Manager created in
 * the constructor.
 */
using Com.Tallaria.Www.Ba08;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Models;
using Intersoft.Fensalix.Services.Payment.Extensions;
using Intersoft.Fensalix.Services.Payment.Models;
using System;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Payment.Android.Adapters
{
    /// <summary>
    /// Connection handling comes from PeripheralAdapter, with ConnectAsync, DisconnectAsync and
    /// CreateConnection overridden here. The bill acceptor operations come from
    /// IBillAcceptorAdapter, and each one blocks a background thread for the length of its device
    /// call.
    /// </summary>
    public class BA08Adapter : PeripheralAdapter, IBillAcceptorAdapter
    {
        #region Fields

        /// <summary>
        /// Milliseconds passed to Thread.Sleep. It is the polling interval in AcceptDepositAsync
        /// and the pause before CashInAsync and CashOutAsync complete their tasks. Because it is a
        /// public const, other assemblies compile its value into their own code.
        /// </summary>
        public const int Delay = 500;
        /// <summary>
        /// Backing field for BA08Manager; the property's private setter is its only writer.
        /// </summary>
        private BA08Manager m_BA08Manager;

        #endregion

        #region constructor

        public BA08Adapter()
        {
            // Created eagerly, so every wrapper can call BA08Manager without a null check, and the
            // same instance serves every operation on this adapter.
            BA08Manager = new BA08Manager();
        }

        #endregion

        #region Properties

        public BA08Manager BA08Manager
        {
            get { return m_BA08Manager; }
            private set { m_BA08Manager = value; }
        }

        #endregion

        #region Other methods

        /// <summary>
        /// Runs one BA08Manager call and always hands back a TResponse instead of throwing. A call
        /// that throws sets Exception. An empty or null reply sets ErrorMessage and Exception. A reply that
        /// cannot be parsed sets both. Output always keeps the raw reply text, so callers check
        /// Exception first and then the status fields.
        /// </summary>
        private TResponse ExecuteCommand<TResponse>(Func<string> action, string actionName)
            where TResponse : BA08Response, new()
        {
            // Starts as an empty string, so the first catch stores an empty Output rather than
            // null when the call throws before returning.
            string response = string.Empty;

            try
            {
                // Runs the BA08Manager call synchronously on the current thread; the public
                // methods reach this from inside RunOnBackgroundThread.
                response = action();
            }
            catch (Exception ex)
            {
                var errorMessage = string.Format("Error when calling BA08Manager.{0} : {1}", actionName, ex.Message);

                // A failure of the call itself is captured here and not rethrown. Output stays
                // empty because no reply arrived.
                var empty = new TResponse
                {
                    Exception = ex,
                    ErrorMessage = errorMessage,
                    Output = response
                };

                return empty;
            }

            try
            {
                // A null or empty reply is not parsed. It becomes a result with an ErrorMessage
                // and an Exception, so callers that rethrow Exception do not read the status
                // fields of a default-constructed response.
                if (!string.IsNullOrEmpty(response))
                {
                    // SimpleJson fills the TResponse members from the reply's JSON. Output is then
                    // set to the raw text, so callers can still read the exact reply next to the
                    // parsed fields.
                    var result = SimpleJson.DeserializeObject<TResponse>(response);
                    result.Output = response;
                    return result;
                }
                else
                {
                    var errorMessage = string.Format("Response from BA08Manager.{0} is empty.", actionName);

                    var empty = new TResponse
                    {
                        Exception = new Exception(errorMessage),
                        ErrorMessage = errorMessage,
                        Output = response
                    };

                    return empty;
                }
            }
            catch (Exception ex)
            {
                // response is non-empty here, because only the parse step in this try block can
                // throw. The message includes the raw reply and its length; for example, a
                // 12-character reply that fails to parse ends in '| <reply> (12)'.
                var errorMessage = string.Format("Error when deserializing response from BA08Manager.{0} : {1} | {2} ({3})", actionName, ex.Message, response, response.Length);

                var empty = new TResponse
                {
                    Exception = ex,
                    ErrorMessage = errorMessage,
                    Output = response
                };

                return empty;
            }
        }

        /// <summary>
        /// The label passed to ExecuteCommand, StartGrgCommManager, is the name that appears in
        /// error text. The manager method it actually calls is StartGalterioCommManager.
        /// </summary>
        private BA08Response StartGrgCommManager()
        {
            return ExecuteCommand<BA08Response>(() => BA08Manager.StartGalterioCommManager(), "StartGrgCommManager");
        }

        private BA08Response CIMSetCommPara()
        {
            return ExecuteCommand<BA08Response>(() => BA08Manager.CIMSetCommPara(), "CIMSetCommPara");
        }

        /// <summary>
        /// action goes straight to BA08Manager.CIMInit; ConnectAsync calls this with 2.
        /// </summary>
        private BA08Response CIMInit(int action)
        {
            return ExecuteCommand<BA08Response>(() => BA08Manager.CIMInit(action), "CIMInit");
        }

        private BA08Response CIMPrepareDeposit()
        {
            return ExecuteCommand<BA08Response>(() => BA08Manager.CIMPrepareDeposit(), "CIMPrepareDeposit");
        }

        /// <summary>
        /// Parses into BA08CashInfo, so the reply's iCount and lDenomination are filled in along
        /// with the status codes that AcceptDepositAsync reads.
        /// </summary>
        private BA08CashInfo CIMGetCashInfo()
        {
            return ExecuteCommand<BA08CashInfo>(() => BA08Manager.CIMGetCashInfo(), "CIMGetCashInfo");
        }

        private BA08Response CIMCashInTo()
        {
            // Passes the ASCII code of the character "2", which is byte 50, as an sbyte. The value
            // 50 is within sbyte range, so Convert.ToSByte does not throw.
            return ExecuteCommand<BA08Response>(() => BA08Manager.CIMCashInTo(Convert.ToSByte(System.Text.Encoding.ASCII.GetBytes("2")[0])), "CIMCashInTo");
        }

        private BA08Response CIMCashOutFrom()
        {
            // Uses the same ASCII "2" argument (50 as sbyte) as CIMCashInTo.
            return ExecuteCommand<BA08Response>(() => BA08Manager.CIMCashOutFrom(Convert.ToSByte(System.Text.Encoding.ASCII.GetBytes("2")[0])), "CIMCashOutFrom");
        }

        /// <summary>
        /// Wraps the manager's cancel call; CancelDepositAsync is its only caller.
        /// </summary>
        private BA08Response CIMCancelPrepare()
        {
            return ExecuteCommand<BA08Response>(() => BA08Manager.CIMCancelPrepare(), "CIMCancelPrepare");
        }

        #endregion

        #region IBillAcceptorAdapter implementasyonu

        #region Init

        /// <summary>
        /// Starts the manager's communication layer on a background thread. The device argument is
        /// not used. Success depends on CommandStatus alone; the four device codes that the other
        /// operations check are ignored here.
        /// </summary>
        public Task<BillAcceptorResponse> InitAsync(PeripheralDevice device)
        {
            TaskCompletionSource<BillAcceptorResponse> tcs = new TaskCompletionSource<BillAcceptorResponse>();

            IViewService viewService = ServiceProvider.GetService<IViewService>();

            viewService.RunOnBackgroundThread(() =>
            {
                BillAcceptorResponse response = new BillAcceptorResponse();

                try
                {
                    BA08Response responseStartGrgCommManager = StartGrgCommManager();
                    response.Response = responseStartGrgCommManager;

                    if (responseStartGrgCommManager.Exception != null)
                    {
                        // Rethrowing moves a call failure or parse failure into the catch below,
                        // which records it on response.Exception. Response already holds the
                        // failed result by this point.
                        throw responseStartGrgCommManager.Exception;
                    }

                    if (responseStartGrgCommManager.CommandStatus != 0)
                    {
                        response.Success = false;
                    }
                    else
                    {
                        response.Success = true;
                    }
                }
                catch (Exception ex)
                {
                    string.Format("Error at InitAsync : {0}", ex.Message);

                    response.Success = false;
                    response.Exception = ex;
                }
                finally
                {
                    // Placed in finally so the task completes on every path through the try;
                    // without it, a caller awaiting the task would never resume after an
                    // unexpected throw.
                    tcs.SetResult(response);
                }
            });

            return tcs.Task;
        }

        #endregion Init

        #region Connect

        /// <summary>
        /// Creates the connection on first use. It then runs CIMSetCommPara followed by CIMInit(2)
        /// on a background thread and maps the combined outcome to a connection state. The task
        /// result is read back from serialConnection.State.
        /// </summary>
        public override Task<bool> ConnectAsync(PeripheralDevice device)
        {
            if (device.Connection == null)
            {
                device.Connection = CreateConnection(device);
            }

            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

            IViewService viewService = ServiceProvider.GetService<IViewService>();

            viewService.RunOnBackgroundThread(() =>
            {
                var serialConnection = device.Connection as SerialConnection;

                bool result = false;

                // The state reads Connecting while the two blocking device calls run, and changes
                // to Connected or Disconnected only after both have returned.
                serialConnection.SetConnectionState(ConnectionState.Connecting);

                // CIMInit below runs even when this call fails. Because result is already false in
                // that case, the combined check ignores CIMInit's outcome.
                var responseCIMSetCommPara = CIMSetCommPara();
                result = responseCIMSetCommPara.Exception == null && responseCIMSetCommPara.CommandStatus == 0;

                // Connected requires both calls to succeed. For CIMInit, success means no
                // Exception, and CommandStatus and all four codes iType, iHandle, iLogic and iPhyCode are zero.
                // Any nonzero value marks the device Disconnected.
                var responseCIMInit = CIMInit(2);

                if (!result
                    || responseCIMInit.Exception != null
                    || responseCIMInit.CommandStatus != 0
                    || responseCIMInit.iType != 0
                    || responseCIMInit.iHandle != 0
                    || responseCIMInit.iLogic != 0
                    || responseCIMInit.iPhyCode != 0)
                {
                    serialConnection.SetConnectionState(ConnectionState.Disconnected);
                }
                else
                {
                    serialConnection.SetConnectionState(ConnectionState.Connected);
                }
                
                if (serialConnection.State == ConnectionState.Connected)
                {
                    tcs.SetResult(true);
                }
                else
                {
                    tcs.SetResult(false);
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Completes with true at once; it makes no BA08Manager call and leaves the connection
        /// state unchanged.
        /// </summary>
        public override Task<bool> DisconnectAsync(PeripheralDevice device)
        {
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
            tcs.SetResult(true);
            return tcs.Task;
        }

        /// <summary>
        /// Serial devices get a SerialConnection, which is the type ConnectAsync casts to. Every
        /// other connection type falls back to PeripheralAdapter's choice.
        /// </summary>
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            if (device.ConnectionType == ConnectionType.Serial)
            {
                return new SerialConnection(device);
            }
            else
            {
                return base.CreateConnection(device);
            }
        }

        #endregion Connect

        #region Deposit

        /// <summary>
        /// Waits for one bill in the deposit session recorded in the device's BA08 info. The
        /// session id is copied before the background work starts. The loop compares that copy with
        /// the current value on each pass, so clearing or replacing AcceptDepositSessionId from
        /// elsewhere ends the wait as a cancellation.
        /// </summary>
        public Task<BillAcceptorTransactionResult> AcceptDepositAsync(PeripheralDevice device)
        {
            var tcs = new TaskCompletionSource<BillAcceptorTransactionResult>();

            var viewService = ServiceProvider.GetService<IViewService>();

            Guid sessionId = Guid.Empty;
            var BA08Info = device.GetBA08Info();

            if (BA08Info.AcceptDepositSessionId.HasValue)
            {
                sessionId = BA08Info.AcceptDepositSessionId.Value;
            }

            viewService.RunOnBackgroundThread(() =>
            {
                var result = new BillAcceptorTransactionResult();

                try
                {
                    // Without a session id there is nothing for the cancellation check to compare
                    // against, so the call fails at once through the catch below.
                    var openNewSession = (sessionId == Guid.Empty);

                    if (openNewSession)
                    {
                        throw new Exception("Open session failed.");
                    }
                    else
                    {
                        var responsePrepareDeposit = CIMPrepareDeposit();
                        result.Response = responsePrepareDeposit;

                        if (responsePrepareDeposit.Exception != null)
                        {
                            throw responsePrepareDeposit.Exception;
                        }

                        // If the device rejects the prepare step, the result is ErrorCode 500 with
                        // Success false, and no polling takes place.
                        if (responsePrepareDeposit.CommandStatus != 0
                            || responsePrepareDeposit.iType != 0
                            || responsePrepareDeposit.iHandle != 0
                            || responsePrepareDeposit.iLogic != 0
                            || responsePrepareDeposit.iPhyCode != 0)
                        {
                            result.ErrorCode = 500;
                            result.Success = false;

                            tcs.SetResult(result);
                        }
                        else
                        {
                            // Each pass polls once and ends the loop only on cancellation, a reply
                            // with all five codes at zero, an iCount of 1 with lDenomination 0, or
                            // an exception. There is no pass limit.
                            while (true)
                            {
                                // The sleep also runs before the first poll, so the first
                                // cash-info request comes at least 500 ms after the prepare step.
                                System.Threading.Thread.Sleep(Delay);

                                {
                                    var responseGetCashInfo = CIMGetCashInfo();
                                    // CashInfo is overwritten on every pass, so the finished
                                    // result carries the last reply that was read.
                                    result.CashInfo = responseGetCashInfo;

                                    if (responseGetCashInfo.Exception != null)
                                    {
                                        throw responseGetCashInfo.Exception;
                                    }

                                    // This check runs after the reply is read, so a cancellation
                                    // takes priority over a note reported as accepted on the same
                                    // pass.
                                    if (!BA08Info.AcceptDepositSessionId.HasValue
                                        || BA08Info.AcceptDepositSessionId.Value != sessionId)
                                    {
                                        result.IsCancelled = true;
                                        result.Success = false;
                                        tcs.SetResult(result);
                                        break;
                                    }

                                    // All five codes at zero means a note was taken, and its
                                    // lDenomination becomes Amount. For example, a reply with
                                    // every code 0 and lDenomination 20 gives Success true and
                                    // Amount 20.
                                    if (responseGetCashInfo.CommandStatus == 0
                                        && responseGetCashInfo.iType == 0
                                        && responseGetCashInfo.iHandle == 0
                                        && responseGetCashInfo.iLogic == 0
                                        && responseGetCashInfo.iPhyCode == 0)
                                    {
                                        result.Success = true;
                                        result.Amount = responseGetCashInfo.lDenomination;
                                        tcs.SetResult(result);
                                        break;
                                    }
                                    else if (responseGetCashInfo.iCount == 1)
                                    {
                                        if (responseGetCashInfo.lDenomination == 0)
                                        {
                                            result.Success = false;
                                            result.ErrorCode = 501;
                                            tcs.SetResult(result);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    string.Format("Error at AcceptDepositAsync : {0}", ex.Message);

                    // Any exception, including the missing-session case, ends with Success false.
                    // The exception itself is not copied onto result, unlike the other operations.
                    result.Success = false;
                    tcs.SetResult(result);
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Sends CIMCashInTo on a background thread and reports Success only when CommandStatus and
        /// the four device codes are all zero.
        /// </summary>
        public Task<BillAcceptorResponse> CashInAsync(PeripheralDevice device)
        {
            TaskCompletionSource<BillAcceptorResponse> tcs = new TaskCompletionSource<BillAcceptorResponse>();
            var viewService = ServiceProvider.GetService<IViewService>();
            viewService.RunOnBackgroundThread(() =>
            {
                var response = new BillAcceptorResponse();
                try
                {
                    var responseCIMCashInTo = CIMCashInTo();
                    response.Response = responseCIMCashInTo;

                    if (responseCIMCashInTo.Exception != null)
                    {
                        throw responseCIMCashInTo.Exception;
                    }

                    if (responseCIMCashInTo.CommandStatus != 0
                        || responseCIMCashInTo.iType != 0
                        || responseCIMCashInTo.iHandle != 0
                        || responseCIMCashInTo.iLogic != 0
                        || responseCIMCashInTo.iPhyCode != 0)
                    {
                        response.Success = false;
                    }
                    else
                    {
                        response.Success = true;
                    }
                }
                catch (Exception ex)
                {
                    string.Format("Error at CashInAsync : {0}", ex.Message);

                    response.Success = false;
                    response.Exception = ex;
                }
                finally
                {
                    // The pause runs on every path, so the task completes no sooner than 500 ms
                    // after the call returns or fails.
                    System.Threading.Thread.Sleep(Delay);

                    tcs.SetResult(response);
                }
            });

            return tcs.Task;
        }

        #endregion Deposit

        #region Cash Out

        /// <summary>
        /// Follows the same flow as CashInAsync, using CIMCashOutFrom with the same argument and
        /// the same closing pause.
        /// </summary>
        public Task<BillAcceptorResponse> CashOutAsync(PeripheralDevice device)
        {
            TaskCompletionSource<BillAcceptorResponse> tcs = new TaskCompletionSource<BillAcceptorResponse>();
            var viewService = ServiceProvider.GetService<IViewService>();
            viewService.RunOnBackgroundThread(() =>
            {
                var response = new BillAcceptorResponse();
                try
                {
                    var responseCIMCashOutFrom = CIMCashOutFrom();
                    response.Response = responseCIMCashOutFrom;

                    if (responseCIMCashOutFrom.Exception != null)
                    {
                        throw responseCIMCashOutFrom.Exception;
                    }

                    if (responseCIMCashOutFrom.CommandStatus != 0
                        || responseCIMCashOutFrom.iType != 0
                        || responseCIMCashOutFrom.iHandle != 0
                        || responseCIMCashOutFrom.iLogic != 0
                        || responseCIMCashOutFrom.iPhyCode != 0)
                    {
                        response.Success = false;
                    }
                    else
                    {
                        response.Success = true;
                    }
                }
                catch (Exception ex)
                {
                    string.Format("Error at CashOutAsync : {0}", ex.Message);

                    response.Success = false;
                    response.Exception = ex;
                }
                finally
                {
                    System.Threading.Thread.Sleep(Delay);

                    tcs.SetResult(response);
                }
            });

            return tcs.Task;
        }

        #endregion Cash Out

        #region Cancel

        /// <summary>
        /// Sends CIMCancelPrepare and, unlike cash in and cash out, completes without the Delay
        /// pause. It does not change AcceptDepositSessionId, so it does not end an
        /// AcceptDepositAsync loop by itself.
        /// </summary>
        public Task<BillAcceptorResponse> CancelDepositAsync(PeripheralDevice device)
        {
            TaskCompletionSource<BillAcceptorResponse> tcs = new TaskCompletionSource<BillAcceptorResponse>();
            var viewService = ServiceProvider.GetService<IViewService>();
            viewService.RunOnBackgroundThread(() =>
            {
                var response = new BillAcceptorResponse();
                try
                {
                    var responseCIMCancelPrepare = CIMCancelPrepare();
                    response.Response = responseCIMCancelPrepare;

                    if (responseCIMCancelPrepare.Exception != null)
                    {
                        throw responseCIMCancelPrepare.Exception;
                    }

                    if (responseCIMCancelPrepare.CommandStatus != 0
                        || responseCIMCancelPrepare.iType != 0
                        || responseCIMCancelPrepare.iHandle != 0
                        || responseCIMCancelPrepare.iLogic != 0
                        || responseCIMCancelPrepare.iPhyCode != 0)
                    {
                        response.Success = false;
                    }
                    else
                    {
                        response.Success = true;
                    }
                }
                catch (Exception ex)
                {
                    string.Format("Error at CancelDepositAsync : {0}", ex.Message);

                    response.Success = false;
                    response.Exception = ex;
                }
                finally
                {
                    tcs.SetResult(response);
                }
            });

            return tcs.Task;
        }

        #endregion Cancel

        #region Prepare Deposit

        /// <summary>
        /// Runs CIMPrepareDeposit on its own and reports the five status codes. AcceptDepositAsync
        /// issues its own prepare through the same wrapper before it starts polling.
        /// </summary>
        public Task<BillAcceptorResponse> PrepareDepositAsync(PeripheralDevice device)
        {
            TaskCompletionSource<BillAcceptorResponse> tcs = new TaskCompletionSource<BillAcceptorResponse>();
            var viewService = ServiceProvider.GetService<IViewService>();
            viewService.RunOnBackgroundThread(() =>
            {
                var response = new BillAcceptorResponse();
                try
                {
                    var responseCIMPrepareDeposit = CIMPrepareDeposit();
                    response.Response = responseCIMPrepareDeposit;

                    if (responseCIMPrepareDeposit.Exception != null)
                    {
                        throw responseCIMPrepareDeposit.Exception;
                    }

                    if (responseCIMPrepareDeposit.CommandStatus != 0
                        || responseCIMPrepareDeposit.iType != 0
                        || responseCIMPrepareDeposit.iHandle != 0
                        || responseCIMPrepareDeposit.iLogic != 0
                        || responseCIMPrepareDeposit.iPhyCode != 0)
                    {
                        response.Success = false;
                    }
                    else
                    {
                        response.Success = true;
                    }
                }
                catch (Exception ex)
                {
                    string.Format("Error at PrepareDepositAsync : {0}", ex.Message);

                    response.Success = false;
                    response.Exception = ex;
                }
                finally
                {
                    tcs.SetResult(response);
                }
            });

            return tcs.Task;
        }

        #endregion Prepare Deposit

        #region Get Cash Info

        /// <summary>
        /// Makes a single CIMGetCashInfo read. Response holds the BA08CashInfo, but only the five
        /// status codes decide Success; iCount and lDenomination are left for the caller to read.
        /// </summary>
        public Task<BillAcceptorResponse> GetCashInfoAsync(PeripheralDevice device)
        {
            TaskCompletionSource<BillAcceptorResponse> tcs = new TaskCompletionSource<BillAcceptorResponse>();
            var viewService = ServiceProvider.GetService<IViewService>();
            viewService.RunOnBackgroundThread(() =>
            {
                var response = new BillAcceptorResponse();
                try
                {
                    var responseCIMGetCashInfo = CIMGetCashInfo();
                    response.Response = responseCIMGetCashInfo;

                    if (responseCIMGetCashInfo.Exception != null)
                    {
                        throw responseCIMGetCashInfo.Exception;
                    }

                    if (responseCIMGetCashInfo.CommandStatus != 0
                        || responseCIMGetCashInfo.iType != 0
                        || responseCIMGetCashInfo.iHandle != 0
                        || responseCIMGetCashInfo.iLogic != 0
                        || responseCIMGetCashInfo.iPhyCode != 0)
                    {
                        response.Success = false;
                    }
                    else
                    {
                        response.Success = true;
                    }
                }
                catch (Exception ex)
                {
                    string.Format("Error at GetCashInfo : {0}", ex.Message);

                    response.Success = false;
                    response.Exception = ex;
                }
                finally
                {
                    tcs.SetResult(response);
                }
            });

            return tcs.Task;
        }

        #endregion Get Cash Info

        #endregion IBillAcceptorAdapter implementasyonu
    }
}
