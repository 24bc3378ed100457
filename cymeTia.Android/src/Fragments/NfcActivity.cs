/*
 * Base activity that reads and writes MIFARE Classic cards for a view model implementing
 * INfcViewModel. A subclass calls InitializeNfc, which routes tech-discovered intents for MIFARE
 * Classic tags back to this same activity. OnNewIntent keeps each tag intent, reads block 0 plus
 * the first blocks of sectors 1 and 8, and hands the text to OnCardDetected. When the view model
 * later sets DataToBeWritten, WriteToTag writes to the stored intent's tag and reports through
 * OnWriteResult. NfcInitialized is cleared on every pause so that subclasses enable dispatch again
 * on resume.
 */
using Android.Content;
using Android.Nfc;
using Android.OS;
using System;
using Android.App;
using Android.Nfc.Tech;
using Android.Provider;
using Intersoft.Fensalix;
using System.ComponentModel;
using Android.Runtime;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.Services.Connectivity;
using cyleTec.ViewModels;
using System.Linq;

namespace cymeTia.Android.Fragments
{
    public class NfcActivity<TViewModel> : AppCompatActivity<TViewModel> where TViewModel : class, IViewModel, INfcViewModel
    {

        /// <summary>
        /// Fetched in InitializeNfc. If the device has no NFC adapter it stays null and nothing is
        /// enabled.
        /// </summary>
        private NfcAdapter _nfcAdapter;
        public NfcActivity() { }

        public NfcActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Clearing the flag makes the subclasses' resume check (CheckBuiltInNfc) call
        /// InitializeNfc again.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            NfcInitialized = false;
        }

        /// <summary>
        /// OnNewIntent also sets this flag to true after a successful sector read.
        /// </summary>
        public bool NfcInitialized { get; set; }

        public void InitializeNfc(PeripheralDevice peripheralDevice)
        {
            try
            {
                _nfcAdapter = NfcAdapter.GetDefaultAdapter(this);
                if (_nfcAdapter != null)
                {
                    // The filter lists only the tech-discovered action, and the tech list has one
                    // entry naming MifareClassic, so only tags exposing that technology are
                    // dispatched here.
                    var tagDetected = new IntentFilter(NfcAdapter.ActionTechDiscovered);
                    var filters = new[] { tagDetected };

                    var techList = new[] { new[] { Java.Lang.Class.FromType(typeof(MifareClassic)).Name } };

                    // SingleTop, together with an intent aimed at this activity's own type, makes
                    // Android deliver the tag to OnNewIntent of the running instance instead of
                    // starting a new one.
                    var intent = new Intent(this, GetType()).AddFlags(ActivityFlags.SingleTop);
                    var pendingIntent = PendingIntent.GetActivity(this, 0, intent, 0);

                    _nfcAdapter.EnableForegroundDispatch(this, pendingIntent, filters, techList);

                    NfcInitialized = true;

                    // The peripheral passed in is marked Connected once dispatch has been enabled.
                    if(NfcInitialized)
                    {
                        peripheralDevice.Connection.State = ConnectionState.Connected;
                    }
                    else
                    {
                        peripheralDevice.Connection.State = ConnectionState.Disconnected;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Saved by OnNewIntent and reused by WriteToTag when DataToBeWritten changes, so a write
        /// targets the last tag seen. It is null until a tag arrives.
        /// </summary>
        public Intent NfcTagIntent { get; set; }
        /// <summary>
        /// Turns each byte into two uppercase hex characters, high nibble first. For example, byte
        /// 0x3C becomes "3C", and an empty array gives an empty string.
        /// </summary>
        public String ByteArrayToHexString(byte[] inarray)
        {

            var hex = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F" };

            string outStr = "";
            for (var j = 0; j < inarray.Length; j++)
            {
                var indx = ((inarray[j] >> 4) & 0x0F);
                outStr += hex[indx];

                indx = inarray[j] & 0x0F;
                outStr += hex[indx];
            }
            return outStr;
        }


        protected override void OnNewIntent(Intent intent)
        {
            var currentViewModel = (INfcViewModel)ViewModel;
            // Intents other than tag or tech discovery return early, so ordinary intents are not
            // treated as cards.
            if (intent.Action != NfcAdapter.ActionTagDiscovered && intent.Action != NfcAdapter.ActionTechDiscovered)
            {
                return;
            }
            
            NfcTagIntent = intent;
            var tag = (Tag)intent.GetParcelableExtra(NfcAdapter.ExtraTag);
           
            if (tag == null) return;

            // Tech-discovered intents take the MIFARE path. Tag-discovered ones fall through to
            // the id and NDEF path below.
            if (intent.Action == NfcAdapter.ActionTechDiscovered)
            {
                var mifare = MifareClassic.Get(tag);
                try
                {
                    mifare.Connect();
                    if (mifare.IsConnected)
                    {
                        var keyA = new byte[] { (byte)0x00, (byte)0x00, (byte)0x00, (byte)0x00, (byte)0x00, (byte)0x00 };

                        string org = "";
                        string storenumber = "";
                        // Each sector must be authenticated before its blocks can be read. A
                        // failed authentication leaves that value as an empty string, and
                        // OnCardDetected is still called.
                        if (mifare.AuthenticateSectorWithKeyB(0, keyA))
                        {
                            // The raw 16 bytes of block 0 are decoded as ASCII without trimming
                            // and become the first OnCardDetected argument.
                            var data = mifare.ReadBlock(0);
                            org = System.Text.Encoding.ASCII.GetString(data);
                        }
                        if (mifare.AuthenticateSectorWithKeyB(1, keyA))
                        {
                            //Sector 1 Block 4
                            var block = mifare.SectorToBlock(1);
                            var data = mifare.ReadBlock(block);
                            // NUL and space bytes are stripped, so a block written by WriteToTag
                            // as "123" plus 13 padding spaces reads back as "123".
                            storenumber = System.Text.Encoding.ASCII.GetString(data).Replace("\0", "").Replace(" ", "");
                            NfcInitialized = true;
                        }

                        string cardnumber = "";
                        if (mifare.AuthenticateSectorWithKeyB(8, keyA))
                        {
                            //Sector 8 Block 32-33
                            var block = mifare.SectorToBlock(8);
                            var data = mifare.ReadBlock(block);
                            var data2 = mifare.ReadBlock(block + 1);
                            var orgStr = System.Text.Encoding.ASCII.GetString(data);
                            var orgStr2 = System.Text.Encoding.ASCII.GetString(data2);
                            cardnumber = orgStr + orgStr2;
                            NfcInitialized = true;
                        }

                        var tagId = org;
                        // If any step above throws, the catch closes the connection instead, and
                        // OnCardDetected is not called.
                        currentViewModel.OnCardDetected(tagId.ToString(), storenumber, cardnumber);
                        mifare.Close();


                    }
                }
                catch (Exception ex)
                {
                    mifare.Close();
                }

            }
            else
            {
                // The id bytes become a hex string, are reordered by LittleEndian and are parsed
                // as a 64-bit number. On a little-endian device, id 01 02 03 04 gives "01020304",
                // then "04030201", then 67305985. Ids longer than four bytes exceed Int32 and
                // throw inside LittleEndian.
                var tagId = System.Convert.ToInt64(LittleEndian(ByteArrayToString(tag.GetId())), 16);

                var rawMessages = intent.GetParcelableArrayExtra(NfcAdapter.ExtraNdefMessages);

                // Each fallback reports only the id, with empty second and third arguments. This
                // covers no NDEF messages, a null first record, or a record whose TNF is not
                // well-known.
                if (rawMessages == null)
                {
                    currentViewModel.OnCardDetected(tagId.ToString(), "", "");
                    return;
                }

                // Only the first record of the first message is examined.
                var record = ((NdefMessage)rawMessages[0]).GetRecords()[0];

                if (record == null)
                {
                    currentViewModel.OnCardDetected(tagId.ToString(), "", "");
                    return;
                }

                if (record.Tnf != NdefRecord.TnfWellKnown)
                {
                    currentViewModel.OnCardDetected(tagId.ToString(), "", "");
                    return;
                }

                // The whole payload is decoded as ASCII and passed as the second argument.
                var str = System.Text.Encoding.ASCII.GetString(record.GetPayload());
                NfcInitialized = true;
                currentViewModel.OnCardDetected(tagId.ToString(), str,"");
            }
        }

        /// <summary>
        /// Parses a hex string as a 32-bit integer and returns its bytes, in BitConverter order, as
        /// uppercase hex. On little-endian hardware this reverses the byte order, so "0A0B0C0D"
        /// becomes "0D0C0B0A".
        /// </summary>
        private static string LittleEndian(string num)
        {
            var little = System.BitConverter.GetBytes(System.Convert.ToInt32(num, 16));
            var x = little.Aggregate("", (current, b) => current + b.ToString("X2"));

            return x;
        }

        /// <summary>
        /// Content is split on semicolons. The first part goes to the first block of sector 1 and
        /// the second part to the first two blocks of sector 8. With no semicolon only sector 1 is
        /// written, and any parts after the second are ignored.
        /// </summary>
        public void WriteToTag(Intent intent, string content)
        {
            var tag = intent.GetParcelableExtra(NfcAdapter.ExtraTag) as Tag;
            // If the intent carries no tag, nothing is written and no result is reported.
            if (tag == null) return;

            byte[] sectorOneData = null, sectorFiveData = null;
            var data = content.Split(";", StringSplitOptions.None);

            sectorOneData = System.Text.Encoding.ASCII.GetBytes(data[0]);
            if (data.Count() > 1)
                sectorFiveData = System.Text.Encoding.ASCII.GetBytes(data[1]);

            byte[] mimeBytes = System.Text.Encoding.ASCII.GetBytes("text/plain");
            var record = new NdefRecord(NdefRecord.TnfWellKnown, mimeBytes, new byte[0], sectorOneData);
            new NdefMessage(new[] { record });

            var mifare = MifareClassic.Get(tag);
            try
            {
                mifare.Connect();
                if (mifare.IsConnected)
                {
                    var keyA = new byte[] { (byte)0x00, (byte)0x00, (byte)0x00, (byte)0x00, (byte)0x00, (byte)0x00 };
                    if (mifare.AuthenticateSectorWithKeyB(1, keyA))
                    {
                        //writing to Sector 1 Block 4
                        var block = mifare.SectorToBlock(1);
                        // A MIFARE Classic block is 16 bytes, so "123" gets 13 spaces appended.
                        // Data longer than 16 bytes is passed on unchanged; WriteBlock takes only
                        // 16-byte blocks, so the write throws and the outer catch reports false.
                        if (sectorOneData.Length < 16)
                        {
                            var paddingBufferSize = 16 - sectorOneData.Length;
                            //Tag need block and block length 16 byte
                            var paddingBuffer = new byte[paddingBufferSize];
                            for (var i = 1; i <= paddingBufferSize; i++)
                            {
                                paddingBuffer[i - 1] = 0x20;
                            }
                            sectorOneData = sectorOneData.Concat(paddingBuffer).ToArray();
                        }

                        mifare.WriteBlock(block, sectorOneData);
                        // Success is reported here only when there is nothing for sector 8, so a
                        // two-part write reports once, after sector 8.
                        if (sectorFiveData == null)
                            ((INfcViewModel)ViewModel).OnWriteResult(true);
                    }

                    // This step runs even if sector 1 failed to authenticate. Its own failures
                    // report false and still reach the Close below.
                    if (sectorFiveData != null)
                    {
                        try {
                            if (mifare.AuthenticateSectorWithKeyB(8, keyA))
                            {
                                //writing to Sector 8 Block 32-33
                                var block = mifare.SectorToBlock(8);
                                // Both blocks are padded with 16 spaces and cut to 16 bytes. A
                                // 20-byte value becomes bytes 0–15 in the first block, then bytes
                                // 16–19 plus 12 spaces in the second. Anything past 32 bytes is
                                // dropped.
                                var sectorEightBlockOne = sectorFiveData.Concat(Enumerable.Repeat((byte)0x20, 16)).Take(16).ToArray();
                                var sectorEightBlockTwo = sectorFiveData.Skip(16).Concat(Enumerable.Repeat((byte)0x20, 16)).Take(16).ToArray();
                                mifare.WriteBlock(block, sectorEightBlockOne);
                                mifare.WriteBlock(block + 1, sectorEightBlockTwo);
                                ((INfcViewModel)ViewModel).OnWriteResult(true);
                            }
                        }
                        catch(System.Exception exc)
                        {
                            ((INfcViewModel)ViewModel).OnWriteResult(false);
                        }
                    }

                    mifare.Close();


                }
            }
            catch (Exception ex)
            {
                ((INfcViewModel)ViewModel).OnWriteResult(false);
                mifare.Close();
            }
        }

        /// <summary>
        /// SoapHexBinary prints uppercase hex with two characters per byte, which is the form
        /// LittleEndian parses.
        /// </summary>
        public static string ByteArrayToString(byte[] ba)
        {
            var hex = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapHexBinary(ba);
            return hex.ToString();
        }

        /// <summary>
        /// A write starts only on a change with a non-empty DataToBeWritten, and it targets
        /// NfcTagIntent from the most recent OnNewIntent.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "DataToBeWritten" && !string.IsNullOrEmpty(ViewModel.DataToBeWritten))
            {
                WriteToTag(NfcTagIntent, ViewModel.DataToBeWritten);
            }
        }
    }
}
