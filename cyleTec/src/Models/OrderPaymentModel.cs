/*
 * Holds the text and visibility flags for a payment summary, with amounts kept as ready-made
 * strings and a bool flag for each panel.
 */
using Intersoft.Fensalix;

namespace cyleTec.Models
{
    public class OrderPaymentModel : ModelBase
    {
        
       /// <summary>
       /// These are auto properties, so setting them raises no property-change notification from
       /// this class.
       /// </summary>
       public string Change { get; set; }
        public bool ChangeVisible { get; set; }
        public string Outstanding { get; set; }
        public string PaidOrPartial { get; set; }
        public bool PaidVisible { get; set; }
        public bool PartialPaidVisible { get; set; }
        public string TotalPaid { get; set; }
        public bool NfcVisible { get; set; }
        public string CustomerName { get; set; }
        public string CardNumber { get; set; }
        public string CardAmount { get; set; }
        public string CardNewAmount { get; set; }

    }
}
