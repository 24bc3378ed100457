// Stand-in for the Fensalix framework's LocalFolderKind: written from its callers.
namespace Intersoft.Fensalix
{
    public enum LocalFolderKind
    {
        Documents,
        Cache,
        Data,
        AppRoaming,
        MyDocument,
        PersistLocal,
        PreferredLocation,
        Private,
        Public,
        Root,
        Settings
    }
}
