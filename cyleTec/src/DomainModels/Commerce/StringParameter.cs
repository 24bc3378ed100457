
namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// A request body that carries one string.
    /// </summary>
    public class StringParameter
    {
        public string Value { get; set; }
    }
}
