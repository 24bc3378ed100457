/*
 * Builds request frames for a payment terminal and decodes its replies. PrepareECRRequestData lays
 * the request fields out as a fixed-width ASCII record, and Initialize wraps that record as STX,
 * the two LenAsciiHex bytes, ETB, the data, ETX and an XOR LRC. Replies arrive as hex text:
 * IsValid checks their trailing LRC, and ProcessECRResponseData decodes the hex body to ASCII and
 * cuts it at fixed offsets into an OBROVIOResponseMessage. The class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;

namespace Intersoft.Fensalix.Services.Payment.Android
{
	public class OBROVIOAdapter
	{
		/// <summary>
		/// Lets the Pad calls below accept null fields, which then come out as nothing but fill
		/// characters.
		/// </summary>
		protected string EmptyIfNull(string value)
		{
			return value ?? string.Empty;
		}

		/// <summary>
		/// Field widths add up to 149 characters in the order shown; PadLeft and PadRight never
		/// truncate, so a longer value is kept whole and shifts every later field.
		/// </summary>
		public byte[] PrepareECRRequestData(OBROVIORequestMessage request)
		{
			var data = new StringBuilder();
			
			data.Append((((int)request.TransType).ToString()).PadLeft(2, '0'));
			// Two zero digits are appended before padding, so a TransAmount of 150 is sent as
			// 000000015000.
			data.Append((request.TransAmount.ToString() + "00").PadLeft(12, '0'));
			data.Append((request.OtherAmount.ToString() + "00").PadLeft(12, '0'));
			// PAN is the only field padded on the right with trailing spaces; all other fields are
			// padded on the left.
			data.Append(EmptyIfNull(request.PAN).PadRight(19, ' '));
			data.Append(EmptyIfNull(request.ExpiryDate).PadLeft(4, ' '));
			data.Append((((int)request.CancelReason).ToString()).PadLeft(2, '0'));
			data.Append(EmptyIfNull(request.InvoiceNumber).PadLeft(6, '0'));
			data.Append(EmptyIfNull(request.AuthorizationIDResponse).PadLeft(6, ' '));
			data.Append(EmptyIfNull(request.InstallmentFlag).PadLeft(1, ' '));
			data.Append(EmptyIfNull(request.RedeemFlag).PadLeft(1, ' '));
			data.Append(EmptyIfNull(request.DCCFlag).PadLeft(1, ' '));
			data.Append(EmptyIfNull(request.InstallmentPlan).PadLeft(3, ' '));
			data.Append(EmptyIfNull(request.InstallmentTenor).PadLeft(2, ' '));
			data.Append(EmptyIfNull(request.GenericData).PadLeft(12, ' '));
			data.Append(EmptyIfNull(request.ReffNumber).PadLeft(12, '0'));
			data.Append(EmptyIfNull(request.Filler).PadLeft(54, ' '));
			return Initialize(data.ToString());
		}

		/// <summary>
		/// Expects hex text: the first 8 and last 4 characters stay hex, covering the header and
		/// the ETX and LRC, while the body between them is decoded to ASCII, one character per hex
		/// pair.
		/// </summary>
		public OBROVIOResponseMessage ProcessECRResponseData(string response)
		{
			var ret = ConvertHex(response.Substring(8, response.Length - 12));  // 8->Header (4 Byte), 4->(ETX + LRC)
			var retVal = new StringBuilder();
			retVal.Append(response.Substring(0, 8));
			retVal.Append(ret);
			retVal.Append(response.Substring(response.Length - 4));
			var myResponseData = retVal.ToString();
			// Each entry is where a field starts and the next entry is where it ends; the hex
			// header gives 2, 4 and 2 character slices, the decoded body starts at 8, and the
			// final entry lets the LRC take whatever remains. Input shorter than 209 characters
			// makes Substring throw.
			var dataPosition = new[] { 0, 2, 6, 8, 10, 22, 34, 53, 57, 59, 71, 77, 85, 91, 106, 114, 115, 141, 157,
				163, 169, 171, 172, 173, 174, 186, 187, 190, 198, 199, 207, 209, myResponseData.Length };
			var res = new List<string>();
			for (int i = 0; i < dataPosition.Length - 1; i++)
			{
				var value = myResponseData.Substring(dataPosition[i], dataPosition[i + 1] - dataPosition[i]);
				res.Add(value);
			}
			// Amounts lose their leading zeros and last two digits, so 000000015000 becomes 150
			// and all zeros give 0; a yyyyMMdd date gets slashes, an hhmmss time gets colons, and
			// a blank issuer maps to OBROVIOIssuerId.None.
			var responseMessage = new OBROVIOResponseMessage
			{
				STX = res[0],											// STX (1)
				MessageLength = res[1].TrimStart('0'),					// Length (2)
				Version = res[2].TrimStart('0'),						// Version (1)
				TransType = (OBROVIOTransType)Convert.ToInt32(res[3]),		// Type (2)
				TransAmount = !String.IsNullOrEmpty(res[4].TrimStart('0')) ?
				Convert.ToInt32(res[4].TrimStart('0').Substring(0, res[4].TrimStart('0').Length - 2)) : 0,  // Amount (12)
				OtherAmount = !String.IsNullOrEmpty(res[5].TrimStart('0')) ?
				Convert.ToInt32(res[5].TrimStart('0').Substring(0, res[5].TrimStart('0').Length - 2)) : 0,  // Other Amount (12)
				PAN = res[6].TrimEnd(' '),                                  // PAN (19)
				ExpiryDate = !String.IsNullOrEmpty(res[7].TrimStart(' ')) ? res[7].Insert(2, "/") : "",      // Expiry (4)
				ResponseCode = res[8],     //Response Code   (2)
				RRN = res[9].TrimStart(' '),                             // RRN  (12)
				ApprovalCode = res[10].TrimStart(' '),                          // Auth Code (6)
				Date = !String.IsNullOrEmpty(res[11].TrimStart(' ')) ? res[11].Insert(4, "/").Insert(7, "/") : "", // Date (yyyyMMdd)
				Time = !String.IsNullOrEmpty(res[12].TrimStart(' ')) ? res[12].Insert(2, ":").Insert(5, ":") : "", //hhmmss   
				MerchantId = res[13].TrimStart(' '),					// Merchant ID (15)
				TerminalId = res[14].TrimStart(' '),						// Terminal ID (8)
				OfflineFlag = res[15].TrimStart(' '),						// offline flag (1)
				CardholderName = res[16].TrimStart(' '),					// Cardholder Name  (26)
				PANCashierCard = res[17].TrimStart(' '),					// PAN CashierCard (16)
				InvoiceNumber = res[18].TrimStart(' '),					// Invoice Number  (6)
				BatchNumber = res[19].TrimStart(' '),					// Batch Number (6)
				IssuerId = !String.IsNullOrEmpty(res[20].TrimStart(' ')) ? (OBROVIOIssuerId)Convert.ToInt32(res[20]) : OBROVIOIssuerId.None,// Issuer ID
				InstallmentFlag = res[21].TrimStart(' '),				// Installment flag (1)
				DCCFlag = res[22].TrimStart(' '),						// DCC Flag (1)
				RedeemFlag = res[23].TrimStart(' '),					// Redeem Flag (1)
				InformationAmount = res[24].TrimStart(' '),				// Information amount (12)
				DCCDecimalPlace = res[25].TrimStart(' '),				// DCC decimal place (1)
				DCCCurrencyName = res[26].TrimStart(' '),				// DCC Currency Name (3)
				DCCEgalmezaRate = res[27].TrimStart(' '),				// DCC Base rate (8)
				CouponFlag = res[28].TrimStart(' '),						// Coupon Flag (1)
				Filler = res[29].TrimStart(' '),							// Spare 2 (8)
				ETX = res[30],											// ETX
				LRC = res[31]											// LRC
			};

			var val = SimpleJson.SerializeObject(responseMessage);
			return responseMessage;
		}

		private byte[] Initialize(string data)
		{
			byte STX = 0x02;
			byte[] LenAsciiHex= { 0x01, 0x50 };
            byte ETB = 0x01;
			byte ETX = 0x03;
			var dataByte = Encoding.ASCII.GetBytes(data);
			List<Byte> dataBytes = new List<Byte>();
			List<Byte> encodeForLRC = new List<Byte>();
			dataBytes.Add(STX);
			dataBytes.Add(LenAsciiHex[0]);
			dataBytes.Add(LenAsciiHex[1]);
			dataBytes.Add(ETB);
			encodeForLRC.Add(LenAsciiHex[0]);
			encodeForLRC.Add(LenAsciiHex[1]);
			encodeForLRC.Add(ETB);
			foreach (var b in dataByte)
			{
				dataBytes.Add(b);
				encodeForLRC.Add(b);
			}
			dataBytes.Add(ETX);
			encodeForLRC.Add(ETX);

			// The LRC is the XOR of every byte after STX through ETX; the bytes pass through a
			// lowercase hex string because CalculateLRC takes hex text.
			byte LRC = CalculateLRC(ByteArrayToString(encodeForLRC.ToArray()));
			dataBytes.Add(LRC);

			return dataBytes.ToArray();
        }

		/// <summary>
		/// Drops the first hex pair (STX) and the last (LRC), XORs the pairs in between, and
		/// compares the result with the last pair as uppercase hex, so a lowercase LRC never
		/// matches.
		/// </summary>
		public bool IsValid(string response)
		{
			var packetData = response.Substring(2, (response.Length - 4));
			var calcLRC = CalculateLRC(packetData);
			var receivedLRC = response.Substring(response.Length - 2);
			var isValid = calcLRC.ToString("X2") == receivedLRC;

			return isValid;
		}

		/// <summary>
		/// Spaces are removed first, then each hex pair is parsed and XORed, so 01 50 01 gives
		/// 0x50.
		/// </summary>
		private byte CalculateLRC(string data) 
		{		  
			string bytes = "";
			data = data.Replace(" ", "");

			for (int i = 0; i < data.Length; i += 2) 
			{
				bytes += Convert.ToChar(System.Int32.Parse(data.Substring(i, 2), System.Globalization.NumberStyles.HexNumber));
			}

			//xor
			byte lrc = 0;
			foreach (char b in bytes) 
			{
				lrc ^= System.Convert.ToByte(b);
			}

			return lrc;
		}

		private string ByteArrayToString(byte[] bytes)   //Convert bytes[] to string 2 digit hex
		{
			StringBuilder s = new StringBuilder(bytes.Length * 2);
			foreach (byte b in bytes)
				s.AppendFormat("{0:x2}", b);
			return s.ToString();     //display hex value
		}

		/// <summary>
		/// Turns each hex pair into one character, as 3031 to 01; any parse error is printed and
		/// the whole result becomes empty.
		/// </summary>
		private string ConvertHex(String hexString)          
		{
			try 
			{
				string ascii = string.Empty;

				for (int i = 0; i < hexString.Length; i += 2) 
				{
					string hs = string.Empty;

					hs = hexString.Substring(i, 2);
					char character = System.Convert.ToChar(Convert.ToInt64(hs, 16));
					ascii += character;
				}
				return ascii;
			} 
			catch (Exception ex) 
			{
				Console.WriteLine(ex.Message);
			}

			return string.Empty;
		}
	}
}
