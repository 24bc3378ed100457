// Stand-in for the Fensalix framework's ForeignKeyAttribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Marks a property that holds the key of a principal entity, e.g.
    /// <c>[ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name = "FK_Orders_Outlets")]</c> on Order.OutletId.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class ForeignKeyAttribute : Attribute
    {
        /// <param name="principalType">The type of the entity the key refers to.</param>
        /// <param name="principalKey">The key property on the principal type.</param>
        /// <param name="navigationProperty">The navigation property on this type that holds the principal entity.</param>
        public ForeignKeyAttribute(Type principalType, string principalKey, string navigationProperty)
        {
            PrincipalType = principalType;
            PrincipalKey = principalKey;
            NavigationProperty = navigationProperty;
        }

        public Type PrincipalType { get; private set; }

        public string PrincipalKey { get; private set; }

        public string NavigationProperty { get; private set; }

        /// <summary>Gets or sets the name of the relation (the database constraint's name).</summary>
        public string Name { get; set; }
    }
}
