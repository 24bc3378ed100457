
namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Report of an OVO charge whose reversal failed three times; Message is the serialized failure record.
    /// </summary>
    public class OvoSentFailedParameter
    {
        public string Message { get; set; }
    }
}
