/*
 * Declares a mobile component that uploads the local file at filePath to the named S3 bucket under
 * fileName, with the given content type.
 */
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Mobile;

namespace cyleTec.Infrastructure
{
    public interface IAmazonS3Service : IMobileComponentService
    {
        Task UploadFile(string bucketName, string fileName, string filePath, string contentType);
    }
}
