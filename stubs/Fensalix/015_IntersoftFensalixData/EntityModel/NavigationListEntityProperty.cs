// Stand-in for the Fensalix framework's NavigationListEntityProperty: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public class NavigationListEntityProperty<TInstance, TList> : NavigationEntityProperty
    {
        public NavigationListEntityProperty(string propertyName, bool isNullable, string relatedPropertyName, QueryDirection queryDirection)
            : base(typeof(TInstance), propertyName, typeof(TList), isNullable, false, relatedPropertyName, queryDirection)
        {
        }
    }
}
