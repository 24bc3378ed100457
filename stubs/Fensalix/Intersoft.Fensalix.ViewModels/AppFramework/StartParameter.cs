// Stand-in for the Fensalix framework's app start parameter: written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>What the platform hands the app service when the app starts.</summary>
    public class StartParameter
    {
        public object Data { get; set; }
    }
}
