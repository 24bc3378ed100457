/*
 * One email attachment: a name and its raw bytes.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class SendEmailData
    {
        public string Name { get; set; }
        public byte[] Data { get; set; }
    }
}
