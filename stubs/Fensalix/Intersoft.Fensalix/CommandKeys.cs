// Stand-in for the Fensalix framework's command keys (the names that bar items and bindings share for the standard commands): written from its callers (036's TableListFragment).
namespace Intersoft.Fensalix
{
    public static class CommandKeys
    {
        public const string SearchButton = "SearchButton";
    }
}
