/*
 * Extends the shared properties model with a settable list of PriceBookOrderType entries, which
 * stays null until something assigns it.
 */
using System.Collections.Generic;
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class PriceBookModel : AppDataPropertiesModel
    {
		public List<PriceBookOrderType> OrderTypes { get; set; }
    }
}
