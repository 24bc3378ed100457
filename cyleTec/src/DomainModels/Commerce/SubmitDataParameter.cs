/*
 * Request carrying an ExternalId, a Data string and a nullable IsGuest flag, together with the
 * form model types.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class SubmitDataParameter
    {
        public string ExternalId { get; set; }
        public string Data { get; set; }
        public bool? IsGuest { get; set; }
    }

    /// <summary>
    /// FormData stores this as JSON in FormData1; empty or unparsable JSON yields a new empty
    /// instance instead.
    /// </summary>
    public class FormDataModel
    {
        public string FormUrl { get; set; }
        public System.Collections.Generic.Dictionary<string, string> Data { get; set; }
        public System.Collections.Generic.List<FormRawData> Raws { get; set; }
    }

    public class FormRawData
    {
        public string Label { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
