/*
 * Holds the outcome of one command as plain settable properties: the command text and status,
 * several integer codes, output text, an error message and a captured Exception. Nothing here
 * validates or derives values, and BA08CashInfo extends it with cash-specific fields.
 */
using System;

namespace Intersoft.Fensalix.Services.Payment.Android.Adapters
{
	public class BA08Response
	{
		private String m_Command;
		private int m_CommandStatus;
		private int m_iLogic;
		private int m_iPhyCode;
		private int m_iHandle;
		private int m_iType;
		private String m_szOutput;
		private String m_szErrorMessage;
		private Exception m_Exception;

		public String Command { get => m_Command; set => m_Command = value; }
		public int CommandStatus { get => m_CommandStatus; set => m_CommandStatus = value; }
		public int iLogic { get => m_iLogic; set => m_iLogic = value; }
		public int iPhyCode { get => m_iPhyCode; set => m_iPhyCode = value; }
		public int iHandle { get => m_iHandle; set => m_iHandle = value; }
		public int iType { get => m_iType; set => m_iType = value; }
		public String Output { get => m_szOutput; set => m_szOutput = value; }
		public String ErrorMessage { get => m_szErrorMessage; set => m_szErrorMessage = value; }
		public Exception Exception { get => m_Exception; set => m_Exception = value; }
	}
}
