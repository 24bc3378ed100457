/*
 * Exception for a failure to decode an encoded points string, carrying that string so a handler
 * can see which input failed.
 */
using System;
using Android.Gms.Maps.Model;

namespace Intersoft.Fensalix.UI.Android.Directions
{
    [Serializable]
    public class PointsDecodingException : Exception
    {
        /// <summary>
        /// Stays null with the first two constructors unless the property is set afterwards.
        /// </summary>
        string encodedString;

        public string EncodedString
        {
            get { return this.encodedString; }
            set { this.encodedString = value; }
        }

        public PointsDecodingException()
        {
        }

        public PointsDecodingException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Only constructor that records the failing input.
        /// </summary>
        public PointsDecodingException(string message, string encodedString, Exception inner)
            : base(message, inner)
        {
            this.EncodedString = encodedString;
        }

        protected PointsDecodingException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
