// Stand-in for the Fensalix framework's Android R class under the namespace its callers write (037's DiagnosticFragment: Intersoft.FensalixAndroid.Resource): the framework layouts they name, with the ids the app's R gives them.
namespace Intersoft.FensalixAndroid
{
    public partial class Resource
    {
        public partial class Layout
        {
            public const int cell_template_standard = 0x7f0c0021;
        }
    }
}
