// AppInitializer registers AmazonS3Service for 035's IAmazonS3Service; the POS F&B app's own copy (POS Express holds its own), over the AWSSDK.S3 package.
using System;
using System.Threading.Tasks;
using Amazon;
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Transfer;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Android.MobileServices;
using cyleTec;
using cyleTec.Infrastructure;

namespace pelleNor.Android.Infrastructure
{
    /// <summary>
    /// Uploads a local file to an S3 bucket with the AWS keys of the app's server settings.
    /// </summary>
    public class AmazonS3Service : AndroidMobileComponentServiceBase, IAmazonS3Service
    {
        public async Task UploadFile(string bucketName, string fileName, string filePath, string contentType)
        {
            var serverSettings = Container.Current.Resolve<CommerceAppSettings>().GeneralSettings.ServerSettings;

            using (var client = new AmazonS3Client(new BasicAWSCredentials(serverSettings.AWSAccessKey, serverSettings.AWSSecretKey), RegionEndpoint.APSoutheast1))
            {
                var request = new TransferUtilityUploadRequest
                {
                    BucketName = bucketName,
                    Key = fileName,
                    FilePath = filePath,
                    ContentType = contentType,
                };
                await new TransferUtility(client).UploadAsync(request);
            }
        }
    }
}
