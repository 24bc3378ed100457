/*
 * Two status enums; VerifyError is 5 in MakeTransactionStatus but 2 in VerifyPinStatus, so a cast
 * between them does not keep the name.
 */
using Intersoft.Fensalix.Services.Connectivity.Peripheral;

namespace Intersoft.Fensalix.Services.Payment
{
    public enum MakeTransactionStatus
    {
        FailedVerifyFgsPn, PassVerifyFgsPn, Success, Error,

        VerifyServerError, VerifyError, FailedGeolocation
    }

    public enum VerifyPinStatus
    {
        FailedVerifyFgsPn, PassVerifyFgsPn, VerifyError
    }
}
