/*
 * Stores per-device BA08Info in PeripheralDevice.AdditionalData, creating it on first access, and
 * starts an accept-deposit session by saving a new Guid there and returning it.
 */
using System;
using Intersoft.Fensalix.Services.Payment.Models;
using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Payment.Extensions
{
    public static class BA08DeviceExtensions
    {
        public static BA08Info GetBA08Info(this PeripheralDevice device)
        {
            if (device.AdditionalData == null)
                device.AdditionalData = new BA08Info();

            // If AdditionalData already holds another type, the as cast returns null instead of
            // throwing.
            return device.AdditionalData as BA08Info;
        }

        public static Guid NewAcceptDepositSession(this PeripheralDevice device)
        {
            Guid acceptDepositSessionId = Guid.NewGuid();

            device.GetBA08Info().AcceptDepositSessionId = acceptDepositSessionId;

            return acceptDepositSessionId;
        }
    }
}
