/*
 * Declares a mobile component that turns an exception into a platform message string.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Mobile;
using System;

namespace cyleTec.Infrastructure
{
    public interface INativeExcepptionHandler : IMobileComponentService
    {
        string GetNativeMessage(Exception ex);
    }
}
