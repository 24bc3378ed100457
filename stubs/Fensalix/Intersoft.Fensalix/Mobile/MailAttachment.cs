// Stand-in for the Fensalix framework's mail attachment: written from its callers.
namespace Intersoft.Fensalix.Mobile
{
    public class MailAttachment
    {
        public MailAttachment(string fileName, string contentType, byte[] data)
        {
            FileName = fileName;
            ContentType = contentType;
            Data = data;
        }

        public string FileName { get; set; }
        public string ContentType { get; set; }
        public byte[] Data { get; set; }
    }
}
