/*
 * Card reader session states with distinct values 0 to 20, so unlike the aliased enums each value
 * has exactly one name; None is the default.
 */
namespace Intersoft.Fensalix.Services.Connectivity
{
	public enum CardReaderState
	{
		None = 0,
		Listen = 1,
		Connecting = 2,
		Connected = 3,
		Ready = 4,
		NoEmv = 5,
		Timeout = 6,
		CardError = 7,
		CardRemoved = 8,
		Cancel = 9,
		Error = 10,
		PinCancel = 11,
		CardWithChip = 12,
		InvalidSwipe = 13,
		CommandTimeout = 14,
		TransactionNotPossible = 15,
		SeePhone = 16,
		// States that 020's TransactionResult and the app use.
		Disconnected = 17,
		DeviceDetected = 18,
		CardReady = 19,
		RequeststartCyleTecPay = 20
    }

}
