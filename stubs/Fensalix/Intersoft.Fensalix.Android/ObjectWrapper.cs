// Stand-in for the Fensalix framework's object wrapper (hands a .NET object to Android where a Java object is asked for): written from its callers (014's RecyclerViewAdapter, 030's auto-complete).
namespace Intersoft.Fensalix.Android
{
    public class ObjectWrapper : Java.Lang.Object
    {
        public ObjectWrapper(object obj)
        {
            Object = obj;
        }

        public object Object { get; private set; }

        public override string ToString()
        {
            return Object != null ? Object.ToString() : string.Empty;
        }
    }
}
