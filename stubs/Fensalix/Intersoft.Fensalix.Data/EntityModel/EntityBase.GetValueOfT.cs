// Stand-in for the Fensalix framework's typed EntityBase.GetValue<T>: written from its callers (035's entities read their properties with GetValue<T>(metadata)). EntityBase is marked partial for this piece.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public abstract partial class EntityBase
    {
        /// <summary>The property's current value as T (default(T) when it holds null).</summary>
        public T GetValue<T>(EntityProperty property)
        {
            object value = GetValue(property);
            return value == null ? default(T) : (T)value;
        }
    }
}
