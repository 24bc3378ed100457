/*
 * Holds one settable string value, res_mcn, as a plain data model with no behaviour of its own.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace cyleTec.ViewModels
{
	public class CardNumberModel
    {
        public string res_mcn
        {
            get;
            set;
        }

	}
}
