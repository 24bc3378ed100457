// Stand-in for the Fensalix framework's NavigationScalarEntityProperty: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public class NavigationScalarEntityProperty<TInstance, TValue> : NavigationEntityProperty
    {
        public NavigationScalarEntityProperty(string propertyName, bool isNullable, string relatedPropertyName, QueryDirection queryDirection)
            : base(typeof(TInstance), propertyName, typeof(TValue), isNullable, true, relatedPropertyName, queryDirection)
        {
        }
    }
}
