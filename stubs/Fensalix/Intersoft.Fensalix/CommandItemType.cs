// Stand-in for the Fensalix framework's command item types (what a toolbar or menu item does, which picks its system icon): written from its callers.
namespace Intersoft.Fensalix
{
    public enum CommandItemType
    {
        Action,
        Add,
        Clear,
        Exit,
        Ok,
        Reply,
        Save,
        Search
    }
}
