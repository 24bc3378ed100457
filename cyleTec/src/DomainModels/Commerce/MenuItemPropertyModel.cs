/*
 * Holds menu items that share an integer Sequence from a common base. One kind points at an entity
 * by handle, object id and text; the other holds a plain web address.
 */
using System;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;

namespace cyleTec.DomainModels.Commerce
{
    public class MenuItemPropertyModelBase : ModelBase
    {
        #region Public Properties
        /// <summary>
        /// Defaults to 0 when not set, so unset items share the same sequence value.
        /// </summary>
        public int Sequence { get; set; }
        #endregion
    }

    public class EntityMenuItemPropertyModel : MenuItemPropertyModelBase
    {
        #region Public Properties
        public string Handle { get; set; }
        public Guid ObjectId { get; set; }
        public string Text { get; set; }
        #endregion
    }

    public class WebAddressMenuItemPropertyModel : MenuItemPropertyModelBase
    {
        #region Public Properties
        public string Address { get; set; }
        #endregion
    }
}
