/*
 * Holds a list of app data models within one entity object.
 */
using Intersoft.Fensalix.Data.EntityModel;
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    public class AppDatasModel : EntityBase
    {
        /// <summary>
        /// Starts null because nothing initializes it, so callers must assign a list before adding
        /// to it.
        /// </summary>
        public List<cyleTec.DomainModels.Models.AppDataModel> AppsData { get; set; }
    }
}
