/*
 * Holds transfer and stock-count data as models: transfer lines with buying prices and serial
 * numbers, receipts that split serial numbers into accepted, rejected and canceled, and a serial
 * number pair used by all of them.
 */
using System;
using System.Collections.Generic;

using Intersoft.Fensalix;
using Intersoft.AppFramework.Models;

using cyleTec.DomainModels.Commerce;

namespace cyleTec.DomainModels.Commerce
{
    public class TransferDetailPropertyModel : ModelBase
    {
        #region Public Properties

        /// <summary>
        /// Maps each string key to a list of buying-price entries, so one key can hold several
        /// prices.
        /// </summary>
        public Dictionary<string, List<BuyingPriceData>> BuyingPrices { get; set; }
        public bool RequireSerialNumber { get; set; }
        public SerialNumberData[] SerialNumbers { get; set; }
        public int? Sequence { get; set; }
        public string Notes { get; set; }

        public TransferDetailPropertyModel()
        {
            
        }

        #endregion
    }

    /// <summary>
    /// Adds no members; it has the same shape as a transfer detail under its own type.
    /// </summary>
    public class ProductionDetailPropertyModel : TransferDetailPropertyModel
    {
        
    }

    public class TransferReceiptPropertyModel : ModelBase
    {
        #region Public Properties

        public bool RequireSerialNumber { get; set; }
        public SerialNumberData[] AcceptedSerialNumbers { get; set; }
        public SerialNumberData[] RejectedSerialNumbers { get; set; }
        public SerialNumberData[] CanceledSerialNumbers { get; set; }

        #endregion
    }

    /// <summary>
    /// Adds a Notes field to a serial number; its two-argument constructor passes both values to
    /// the base constructor.
    /// </summary>
    public class SerialNumberOpnameData : SerialNumberData
    {
        #region Public Properties

        public SerialNumberOpnameData()
        {
            
        }
        
        public SerialNumberOpnameData(Guid serialNumberId, string number) :
            base(serialNumberId, number)
        {
            
        }

        public string Notes { get; set; }

        #endregion
    }

    public class SerialNumberData
    {
        #region Constructors
        public SerialNumberData()
        {
            
        }
        
        /// <summary>
        /// Sets the identifier and the number in one step; the parameterless constructor leaves
        /// them at Guid.Empty and null.
        /// </summary>
        public SerialNumberData(Guid serialNumberId, string number)
        {
            SerialNumberId = serialNumberId;
            Number = number;
        }

        #endregion

        #region Public Properties

        public Guid SerialNumberId { get; set; }
        public string Number { get; set; }

        #endregion
    }

    /// <summary>
    /// Keeps the serial numbers given next to those available, so a check can compare the two
    /// lists.
    /// </summary>
    public class SerialNumberValidationData
    {
        #region Public Properties

        public List<SerialNumberData> SerialNumbers { get; set; }
        public List<SerialNumberData> AvailableSerialNumbers { get; set; }

        #endregion
    }
}
