// AppInitializer registers NativePrinterService for 035's INativePrinterService; the POS F&B app's own copy (POS Express holds its own).
using System;
using Intersoft.Fensalix.Services;
using cyleTec.Infrastructure;

namespace pelleNor.Android.Infrastructure
{
    /// <summary>
    /// Tells whether a network printer answers: one ping through the system's ping program.
    /// </summary>
    public class NativePrinterService : MobileComponentServiceBase, INativePrinterService
    {
        public bool PingNative(string ipAddress)
        {
            try
            {
                return Java.Lang.Runtime.GetRuntime().Exec(new string[] { "/system/bin/ping", "-c", "1", ipAddress }).WaitFor() == 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
