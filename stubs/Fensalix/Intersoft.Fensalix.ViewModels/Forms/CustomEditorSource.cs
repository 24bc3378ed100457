// Stand-in for the Fensalix framework's form-metadata CustomEditorSource enumeration: written from its callers.
namespace Intersoft.Fensalix.Forms
{
    public enum CustomEditorSource
    {
        Application, Class, Framework, Islander, LocalAssembly, Platform, StaticResource
    }
}
