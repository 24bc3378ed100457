/*
 * A model base type whose only added member is a single Url string.
 */
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    #region Public Classes

    public class DirectoryPropertyModel : ModelBase
    {
        #region Public Properties

        public string Url { get; set; }

        #endregion
    }

    #endregion
}
