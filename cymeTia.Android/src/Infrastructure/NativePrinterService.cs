/*
 * Checks whether a host answers a single ping by running the system ping binary with one packet
 * and waiting for the process to finish.
 */
using System;
using cyleTec.Infrastructure;
using Intersoft.Fensalix.Services;

namespace cymeTia.Android.Infrastructure
{
    public class NativePrinterService : MobileComponentServiceBase, INativePrinterService
    {
        #region Methods

        public override bool IsSupported()
        {
            return true;
        }

        public bool PingNative(string ipAddress)
        {
            try
            {
                // Exit code 0 means a reply came back; any other exit code, or an exception while
                // starting the process or waiting for it, gives false.
                if (Java.Lang.Runtime.GetRuntime().Exec(new string[] { "/system/bin/ping", "-c", "1", ipAddress }).WaitFor() == 0)
                    return true;
            }
            catch (System.IO.IOException ex)
            {
            }
            catch (Java.Lang.InterruptedException ex)
            {
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        #endregion Methods
    }
}
