// Stand-in for the Fensalix framework's Intersoft.Fensalix.Services.Payment.Ecr.Sbi namespace (035 imports it but calls none of its classes): written from its callers.
namespace Intersoft.Fensalix.Services.Payment.Ecr.Sbi
{
    internal static class SbiNamespace
    {
    }
}
