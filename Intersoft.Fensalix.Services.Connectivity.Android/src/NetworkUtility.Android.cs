/*
 * Returns an IPv4 address of the device by walking every network interface and every address on
 * it. Loopback and empty addresses are skipped, and only those whose text has four dot-separated
 * parts are kept. The last such address seen wins; null comes back when none qualifies or
 * enumeration throws SocketException.
 */
using System;
using System.Linq;
using Android.App;
using Java.Util;
using Java.Net;
using Android.Content;
using Android.Net.Wifi;

namespace Intersoft.Fensalix.Services.Connectivity.Android
{
    public static class NetworkUtility
    {
        public static string GetLanIpAddress()
        {
            string ipAddress = null;

            try
            {
                var enumerator = NetworkInterface.NetworkInterfaces;
                while (enumerator.HasMoreElements)
                {
                    var inenumerator = ((NetworkInterface)enumerator.NextElement()).InetAddresses;
                    while (inenumerator.HasMoreElements)
                    {
                        var inet = (InetAddress)inenumerator.NextElement();
                        if (!inet.IsLoopbackAddress && !string.IsNullOrEmpty(inet.HostAddress))
                        {
                            if (inet.HostAddress.Split('.', StringSplitOptions.None).Count() == 4)
                            {
                                ipAddress = inet.HostAddress.ToString();
                            }
                        }
                    }
                }
            }
            catch (SocketException ex)
            {

            }

            return ipAddress;
        }
    }
}
