// Stand-in for the Fensalix framework's NavigationListEntityProperty: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public class NavigationListEntityProperty<TInstance, TList> : NavigationEntityProperty
    {
        /// <summary>
        /// Positional (propertyName, isNullable, relatedPropertyName, queryDirection) or the named forms of the app's
        /// generated models: name, the nullability names, the inverse-property names and the direction names feed the
        /// same metadata; the class itself decides scalar or list, and the other names are only accepted.
        /// </summary>
        public NavigationListEntityProperty(string propertyName = null, bool? isNullable = null, string relatedPropertyName = "", QueryDirection queryDirection = default(QueryDirection),
            string name = null, bool? allowNulls = null, bool isRequired = false, QueryDirection? direction = null, QueryDirection? relationDirection = null,
            QueryDirection? querydir = null, string inverseNavigationName = null, string inversePropertyName = null, string navigationProperty = null,
            string foreignKeyName = null, string relationName = null, bool hasBackNavigation = false, bool isScalar = false, bool isReadOnly = false, object orderer = null)
            : base(typeof(TInstance), name ?? propertyName, typeof(TList), isNullable ?? allowNulls ?? !isRequired, false,
                   FirstNonEmpty(relatedPropertyName, inverseNavigationName, inversePropertyName, navigationProperty, foreignKeyName, relationName),
                   direction ?? relationDirection ?? querydir ?? queryDirection)
        {
        }
    }
}
