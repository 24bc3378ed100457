/*
 * Reads and writes sectors through the device's connection when it is an MR5Connection, and also
 * activates the device and reads its serial number; otherwise each method returns false or an
 * empty string. Every write first activates and authenticates the sector, then sends the data in
 * chunks of at most 16 characters, one per block. Reads cut the returned text at its first null
 * character. Activate and Read turn exceptions into false or an empty string, while both Write
 * overloads throw on data that is too long.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Services.Connectivity.CardReader.Android;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    public class MR5Adapter : PeripheralAdapter
    {

        /// <summary>
        /// Returns an MR5Connection, the only connection type the other methods act on.
        /// </summary>
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            return new MR5Connection(device);
        }

        public async Task<bool> Write(PeripheralDevice device, int sector, string data)
        {
            bool result = true;
            MR5Connection con = device.Connection as MR5Connection;
            // Without an OBRAZO connection nothing is written and false is returned.
            if (con != null)
            {
                if (!await con.ActivateAndAuthenticateAsync(device, sector))
                {
                    return false;
                }
                // A sector takes 48 characters, three blocks of 16; sector 0 takes 32 because
                // writing there starts at block 1.
                int len = 48; //data 
                if (sector == 0)
                {
                    len = 32;//data 
                }
                // This check runs after authentication, so data that is too long still activates
                // the card before the throw.
                if (data.Length > len) { throw new Exception("Max Data is 16 " + len + " character"); }
                int block = 0;
                if (sector == 0)
                {
                    block = 1;
                }
                // For example, 40 characters give Ceiling(2.5) = 3 chunks of 16, 16 and 8, written
                // to blocks 0, 1 and 2, or to blocks 1, 2 and 3 in sector 0.
                int count = Convert.ToInt32(Math.Ceiling(data.Length / 16.0));
                for (int i = 1; i <= count; i++)
                {
                    int offset = 16 * (i - 1);
                    int Lenghtdata = Math.Min(16, data.Length - offset);
                    string tmpData = data.Substring(offset, Lenghtdata);
                    // A failed block does not stop the loop: the later blocks are still written,
                    // and the method returns false.
                    if (!await con.Write(device, sector, block, tmpData))
                    {
                        result = false;
                    }
                    block++;
                }
            }

            return con != null && result;
        }

        public async Task<string> GetSerialNumber(PeripheralDevice device)
        {
            MR5Connection con = device.Connection as MR5Connection;
            if (con != null)
            {
                return await con.GetSerialNumber(device);
            }
            // An empty string here means there was no MR5Connection, not an empty serial number.
            return "";
        }

        public async Task<bool> Activate(PeripheralDevice device)
        {
            MR5Connection con = device.Connection as MR5Connection;
            // Any exception during activation is returned as false.
            try
            {
                if (con != null)
                { 
                    return await con.Activate(device);
                }
                return false; 
            }
            catch (Exception)
            {
                return false;
            }


        }

        public async Task<bool> Write(PeripheralDevice device, int sector, int block, string data)
        {
            MR5Connection con = device.Connection as MR5Connection;
            if (con != null)
            {
                if (!await con.ActivateAndAuthenticateAsync(device, sector))
                {
                    return false;
                }
                // This overload writes one block, so it takes at most 16 characters; the length is
                // checked after authentication.
                if (data.Length > 16) { throw new Exception("Max Data is 16 character"); }
                return await con.Write(device, sector, block, data);
            }
            return false;
        }


        public async Task<string> Read(PeripheralDevice device, int sector, int numberOfBlock = 1)
        {
            MR5Connection con = device.Connection as MR5Connection;
            // A failed read and an empty sector both return an empty string.
            try
            {
                if (con != null)
                {
                    string text = await con.Read(device, sector, numberOfBlock);

                    // The text is cut at the first null, so a sector starting with a null comes
                    // back empty.
                    int index = text.IndexOf("\0");
                    if (index >= 0)
                        text = text.Substring(0, index);
                    return text;
                }
                return "";
            }
            catch (Exception)
            {
                return "";
            }

        }
    }
}
