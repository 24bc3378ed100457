/*
 * Pairs one shift data model with a list of pending acknowledgement records, creating both in the
 * constructor so neither starts null.
 */
using System.Collections.Generic;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// <para>RegisterShiftPropertiesModel</para>
    /// </summary>
    public class RegisterShiftPropertiesModel : ModelBase
    {
        /// <summary>
        /// <para>RegisterShiftData</para>
        /// </summary>
        public RegisterShiftDataModel RegisterShiftData { get; set; }
        /// <summary>
        /// <para>PendingAckData</para>
        /// </summary>
        public List<PendingAckData> PendingAckData { get; set; }

        /// <summary>
        /// <para>Initializing</para>
        /// </summary>
        public RegisterShiftPropertiesModel()
        {
            // Building the shift model here runs its constructor, which seeds the named payment
            // groups that CalculateTransactions needs.
            RegisterShiftData = new RegisterShiftDataModel();
            PendingAckData = new List<PendingAckData>();
        }
    }
}
