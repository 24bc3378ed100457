using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    /// <summary>
    /// Represents the response of <see cref="MandiriEcrCommand"/>.
    /// </summary>
    public class MandiriEcrCommandResponse
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="MandiriEcrCommandResponse" />.
        /// </summary>
        public MandiriEcrCommandResponse()
        {
            Type = MandiriEcrResponseType.Dictionary;
            ResponseKeySequences = new List<string>();
            DataDictionary = new Dictionary<string, string>();
            DataArray = new List<string>();
        }

        #endregion

        #region Fields

        private MandiriEcrResponseType _Type;
        private byte[] _RawData;
        private byte _STX;
        private byte _Version;
        private byte[] _Commands;
        private byte[] _Bit39;
        private byte[] _Data;
        private byte _ETX;
        private string _DataString;
        private Dictionary<string, string> _DataDictionary;
        private List<string> _DataArray;
        private List<string> _ResponseKeySequences;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the response type.
        /// </summary>
        public MandiriEcrResponseType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// Gets or sets the raw data.
        /// </summary>
        [IgnoreDataMember]
        public byte[] RawData
        {
            get { return _RawData; }
            set { _RawData = value; }
        }

        /// <summary>
        /// Gets or sets the STX.
        /// </summary>
        public byte STX
        {
            get { return _STX; }
            set { _STX = value; }
        }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        public byte Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        /// <summary>
        /// Gets or sets the commands.
        /// </summary>
        public byte[] Commands
        {
            get { return _Commands; }
            set { _Commands = value; }
        }

        /// <summary>
        /// Gets or sets the bit39.
        /// </summary>
        public byte[] Bit39
        {
            get { return _Bit39; }
            set { _Bit39 = value; }
        }

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        public byte[] Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        /// <summary>
        /// Gets or sets the ETX.
        /// </summary>
        public byte ETX
        {
            get { return _ETX; }
            set { _ETX = value; }
        }

        /// <summary>
        /// Gets or sets the data string.
        /// </summary>
        [IgnoreDataMember]
        public string DataString
        {
            get { return _DataString; }
            set { _DataString = value; }
        }

        /// <summary>
        /// Gets or sets the data dictionary.
        /// </summary>
        public Dictionary<string, string> DataDictionary
        {
            get { return _DataDictionary; }
            set { _DataDictionary = value; }
        }

        /// <summary>
        /// Gets or sets the data array.
        /// </summary>
        public List<string> DataArray
        {
            get { return _DataArray; }
            set { _DataArray = value; }
        }

        /// <summary>
        /// Gets the response key sequences.
        /// </summary>
        [IgnoreDataMember]
        public List<string> ResponseKeySequences
        {
            get { return _ResponseKeySequences; }
            set { _ResponseKeySequences = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the filnalized result after the data has been fully traversed (processed).
        /// </summary>
        public virtual void FinalizeData()
        {
            if (!string.IsNullOrEmpty(DataString))
            {
                // Fields are separated by '|'. Split always returns at least one element, so even
                // a string without '|' gives one part.
                var parts = DataString.Split(new char[] { '|' });
                if (parts.Length > 0)
                {
                    this.FinalizeData(parts);
                }
            }
        }

        /// <summary>
        /// Sets the filnalized result after the data has been fully traversed (processed).
        /// </summary>
        /// <param name="dataParts">The data parts resulted from data string splitted via <see cref="MandiriEcrCommandResponse.DataString"/>.</param>
        protected virtual void FinalizeData(string[] dataParts)
        {
            // Dictionary responses pair the parts with ResponseKeySequences by position. Extra
            // parts are dropped and missing parts leave later keys absent.
            if (Type == MandiriEcrResponseType.Dictionary)
            {
                // With keys [response, edc_type] and parts [a, b, c], only the first two parts are
                // stored.
                if (dataParts.Length > this.ResponseKeySequences.Count)
                {
                    for (int i = 0; i < this.ResponseKeySequences.Count; i++)
                    {
                        // Dictionary.Add throws on a duplicate key, so FinalizeData must run only
                        // once per instance and key lists must not repeat.
                        this.DataDictionary.Add(this.ResponseKeySequences[i], dataParts[i]);
                    }
                }
                else
                {
                    for (int i = 0; i < dataParts.Length; i++)
                    {
                        // This branch runs when there are no more parts than keys, so the index
                        // always stays inside ResponseKeySequences.
                        this.DataDictionary.Add(this.ResponseKeySequences[i], dataParts[i]);
                    }
                }
            }
            else if (Type == MandiriEcrResponseType.List)
            {
                // List responses keep every part in order, including empty ones between adjacent
                // '|'.
                this.DataArray = new List<string>(dataParts);
            }
        }
        #endregion
    }
}
