/*
 * Drives a Mandiri ECR payment terminal through a serial connection. CreateConnection fills unset
 * serial settings with defaults before building the connection. StartTransaction lower-cases a
 * command name, maps it and the transaction data onto one of the Mandiri command objects, and
 * passes that object to ExecuteCommand. ExecuteCommand writes the prepared bytes to the device's
 * USB serial connection and turns the terminal's reply into a TransactionResult. Settlement
 * repeats its command and collects every response until the terminal reports completion or a step
 * fails. StartTransaction and ExecuteCommand both catch exceptions and report them in the returned
 * result instead of letting them escape.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Payment.Ecr.Mandiri;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android.PeripheralConnections;

namespace Intersoft.Fensalix.Services.Payment.Android.Adapters
{
    /// <summary>
    /// Mandiri EDC adapter
    /// </summary>
    public class MandiriEdcAdapter : Fensalix.Services.Connectivity.Peripheral.PeripheralAdapter, IEdcAdapter
    {
        /// <summary>
        /// Creates the connection.
        /// </summary>
        /// <returns>The connection.</returns>
        /// <param name="device">Device.</param>
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            // Only settings that are null get a default, so values the device already carries are
            // kept. The device object is changed in place, so these defaults stay on it after the
            // call.
            if (device.Serial.BaudRate == null)
            {
                device.Serial.BaudRate = 9600;
            }

            if (device.Serial.DataBits == null)
            {
                device.Serial.DataBits = 8;
            }
            if (device.Serial.StopBits == null)
            {
                device.Serial.StopBits = 1;
            }
            if (device.Serial.Parity == null)
            {
                device.Serial.Parity = 0;
            }
            if (device.Serial.FlowControl == null)
            {
                device.Serial.FlowControl = 0;
            }
            if (device.Serial.DTR == null)
            {
                device.Serial.DTR = true;
            }
            if (device.Serial.RTS == null)
            {
                device.Serial.RTS = true;
            }
            return new MandiriEcrSerialConnection(device);
        }

        /// <summary>
        /// Starts the transaction.
        /// </summary>
        /// <returns>The transaction.</returns>
        /// <param name="device">Device.</param>
        /// <param name="command">Command.</param>
        /// <param name="transactionData">Transaction data.</param>
        public async Task<TransactionResult> StartTransaction(PeripheralDevice device, String command, TransactionData transactionData)
        {
            try
            {
                // Lower-casing makes the match case-insensitive, so "SALE" and "Sale" both reach
                // the sale branch. A null command throws here, and the outer catch returns that as
                // a failed result.
                command = command.ToLowerInvariant();
                switch (command)
                {
                    case "echo":
                        MandiriEcrEchoCommand echoCommand = new MandiriEcrEchoCommand();
                        return await ExecuteCommand(device, echoCommand, command);
                    case "card_info":
                        MandiriEcrCardInfoCommand cardInfoCommand = new MandiriEcrCardInfoCommand();
                        return await ExecuteCommand(device, cardInfoCommand, command);
                    case "sale":
                        MandiriEcrSaleCommand saleCommand = new MandiriEcrSaleCommand();
                        // If Amount carries a fractional part, the int cast drops it, so 15000.75
                        // is sent as 15000.
                        saleCommand.Amount = (int)transactionData.Amount;
                        return await ExecuteCommand(device, saleCommand, command);
                    case "installment":
                        // -1 means no tenor was given. Data must be a boxed int for the tenor to
                        // be read, so a string such as "12" leaves -1 and ends in the default
                        // branch below.
                        int installmentTenor = -1;
                        MandiriEcrInstallmentCommand installmentCommand = new MandiriEcrInstallmentCommand();
                        if (transactionData.Data != null && transactionData.Data is int)
                        {
                            installmentTenor = (int)transactionData.Data;
                        }
                        // This starting value never survives: each valid tenor overwrites it, and
                        // any other tenor throws.
                        MandiriEcrInstallmentType type = MandiriEcrInstallmentType.Installment12Month;
                        switch (installmentTenor)
                        {
                            case 3:
                                type = MandiriEcrInstallmentType.Installment3Month;
                                break; 
                            case 6:
                                type = MandiriEcrInstallmentType.Installment6Month;
                                break;
                            case 12:
                                type = MandiriEcrInstallmentType.Installment12Month;
                                break;
                            case 18:
                                type = MandiriEcrInstallmentType.Installment18Month;
                                break;
                            case 24:
                                type = MandiriEcrInstallmentType.Installment24Month;
                                break;
                            case 36:
                                type = MandiriEcrInstallmentType.Installment36Month;
                                break;
                            default:
                                // A tenor of 9, or no tenor at all (-1), lands here. The outer
                                // catch turns this into a failed result with this message.
                                throw new Exception("Invalid installment type.");
                        }
                        installmentCommand.Amount = (int)transactionData.Amount;
                        installmentCommand.InstallmentType = type;
                        return await ExecuteCommand(device, installmentCommand, command);
                    case "void":
                        // A void takes either an earlier sale response, read for its trace_no
                        // entry, or any other value whose string form is an integer trace number.
                        MandiriEcrSaleCommandResponse saleCommandResponse = transactionData.Data as MandiriEcrSaleCommandResponse;
                        if (saleCommandResponse != null)
                        {
                            int traceNumber = -1;
                            if (saleCommandResponse.DataDictionary.ContainsKey("trace_no"))
                            {
                                int.TryParse(saleCommandResponse.DataDictionary["trace_no"], out traceNumber);
                            }
                            // traceNumber is still -1 here when the sale response has no trace_no
                            // entry.
                            if (traceNumber == -1)
                            {
                                throw new Exception("Invalid trace number.");
                            }

                            MandiriEcrVoidCommand voidCommand = new MandiriEcrVoidCommand();
                            voidCommand.TraceNumber = traceNumber;
                            return await ExecuteCommand(device, voidCommand, command);
                        }
                        else
                        {
                            int traceNumber = -1;
                            if (transactionData.Data != null)
                            {
                                // Data of 42 or "42" both give trace number 42. Null Data keeps -1
                                // and ends in the "Invalid sales data." exception.
                                int.TryParse(transactionData.Data.ToString(), out traceNumber);
                            }
                            if (traceNumber > -1)
                            {
                                MandiriEcrVoidCommand voidCommand = new MandiriEcrVoidCommand();
                                voidCommand.TraceNumber = traceNumber;
                                return await ExecuteCommand(device, voidCommand, command);
                            }
                            else
                            {
                                throw new Exception("Invalid sales data.");
                            }
                        }
                    case "settlement":
                        // The result starts as successful and is set to failed only when a step
                        // fails or returns no settlement response. Every response received,
                        // including a failing one, ends up in the list assigned to Data.
                        TransactionResult result = new TransactionResult();
                        result.Success = true;
                        List<MandiriEcrSettlementResponse> responseList = new List<MandiriEcrSettlementResponse>();
                        bool success = false;
                        // success is used only as the loop's exit flag, not as the outcome. A
                        // successful response that does not signal completion sends the settlement
                        // command again.
                        while (!success)
                        {
                            MandiriEcrSettlementCommand settlementCommand = new MandiriEcrSettlementCommand();
                            TransactionResult cmdResult = await ExecuteCommand(device, settlementCommand, command);
                            MandiriEcrSettlementResponse response = cmdResult.Data as MandiriEcrSettlementResponse;
                            if (response != null)
                            {
                                responseList.Add(response);
                                if (cmdResult.Success)
                                {
                                    if (response.Type == MandiriEcrResponseType.BlockData)
                                    {
                                        // Block data completes the loop when it has at least two
                                        // elements and the first one is "0". For example, ["0",
                                        // "x"] ends the loop, while ["1", "x"] sends the command
                                        // again.
                                        if (response.DataArray.Count > 1 && response.DataArray[0] == "0")
                                        {
                                            success = true;
                                        }
                                    }
                                    else if (response.Type == MandiriEcrResponseType.Reply)
                                    {
                                        // A reply ends the loop only when its status_settlement
                                        // entry is the string "0".
                                        if (response.DataDictionary.ContainsKey("status_settlement") && response.DataDictionary["status_settlement"] == "0")
                                        {
                                            success = true;
                                        }
                                    }
                                }
                                else 
                                {
                                    // The loop stops because the terminal reported an error. The
                                    // collected responses are still returned along with the
                                    // failure.
                                    success = true;
                                    result.Success = false;
                                    result.ErrorMessage = cmdResult.ErrorMessage;
                                }
                            }
                            else
                            {
                                // No settlement response came back. This happens, for example,
                                // when ExecuteCommand found no USB serial connection or caught an
                                // exception. The loop stops and the error message is copied over
                                // as it is, which may be empty.
                                success = true;
                                result.Success = false;
                                result.ErrorMessage = cmdResult.ErrorMessage;
                            }
                        }
                        result.Data = responseList;
                        return result;
                    case "resend_last_response":
                        MandiriEcrResendLastResponseCommand resendLastResponseCommand = new MandiriEcrResendLastResponseCommand();
                        return await ExecuteCommand(device, resendLastResponseCommand, command);
                }
            }
            catch (Exception e)
            {
                // Exceptions from the tenor check, the trace number checks and the awaited
                // commands all end up here as a failed result that carries the exception.
                return new TransactionResult { Success = false, Exception = e, ErrorMessage = e.Message };
            }

            // Reached only when the lower-cased command matches none of the cases above.
            return new TransactionResult { Success = false, ErrorMessage = "Unknown Command" };
        }

        /// <summary>
        /// Execute command
        /// </summary>
        /// <returns>The command.</returns>
        /// <param name="device">Device.</param>
        /// <param name="command">Command.</param>
        /// <param name="commandString">Command string.</param>
        public async Task<TransactionResult> ExecuteCommand(PeripheralDevice device, MandiriEcrCommand command, String commandString)
        {
            TransactionResult transactionResult = new TransactionResult();
            // Only a UsbSerialConnection is handled. Any other connection, or none, returns the
            // freshly created result without setting any of its fields.
            UsbSerialConnection connection = device.Connection as UsbSerialConnection;
          
            if (connection != null)
            {
                try
                {
                    // One request and reply exchange: the command serialises itself,
                    // WriteByteAsync returns the terminal's reply bytes, and the same command
                    // object parses them.
                    byte[] message = command.PrepareCommands();
                    byte[] receivedMessage = await connection.WriteByteAsync(message);
                    MandiriEcrCommandResponse response = command.ProcessResponse(new List<byte>(receivedMessage));
                    // Success requires Bit39 to be exactly the two bytes 0x30 0x30, which is the
                    // ASCII text "00". Any other length or content counts as a failure.
                    if (response.Bit39.Length == 2 && response.Bit39[0] == 0x30 && response.Bit39[1] == 0x30)
                    {
                        transactionResult.Success = true;
                    }
                    else
                    {
                        transactionResult.Success = false;
                        String bit39String = "";
                        foreach (byte b in response.Bit39)
                        {
                            // Appending a byte appends its decimal value. For example, bytes 0x35
                            // 0x31 (ASCII "51") produce "5351" in the message.
                            bit39String += b;
                        }
                        transactionResult.ErrorMessage = String.Format("Error when sending {0} command. {1}", commandString, bit39String);
                    }
                    // The parsed response is attached even when Bit39 signals failure, so callers
                    // such as the settlement loop can still inspect and collect it.
                    transactionResult.Data = response;
                }
                catch (Exception e)
                {
                    // Exceptions from preparing, writing or parsing are captured here. Data stays
                    // unset in that case.
                    transactionResult.Success = false;
                    transactionResult.Exception = e;
                    transactionResult.ErrorMessage = e.Message;
                }
            }
            return transactionResult;
        }
    }
}
