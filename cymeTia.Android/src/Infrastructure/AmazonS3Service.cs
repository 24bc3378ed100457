/*
 * Uploads a local file to an Amazon S3 bucket under a given key and content type. It uses access
 * and secret keys read from the app's server settings and the Asia Pacific (Singapore) region. The
 * upload runs through TransferUtility with a cancellation token that the application service
 * cancels after 900 seconds. S3 errors are rethrown as plain exceptions, with a separate message
 * when the credentials are rejected.
 */
using System;
using System.Threading.Tasks;

using Amazon;
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Transfer;
using Intersoft.AppFramework;
using cyleTec;
using cyleTec.Infrastructure;
using cymeTia.Android.Infrastructure;
using System.Threading;
using Intersoft.Fensalix.Android.MobileServices;

namespace cymeTia.Android.Infrastructure
{
    public class AmazonS3Service : AndroidMobileComponentServiceBase, IAmazonS3Service
    {
        public override bool IsSupported()
        {
            return true;
        }

        public async Task UploadFile(string bucketName, string fileName, string filePath, string contentType)
        {
            try
            {
                var settings = Container.Current.Resolve<CommerceAppSettings>();

                var accessKey = settings.GeneralSettings.ServerSettings.AWSAccessKey;
                var secret = settings.GeneralSettings.ServerSettings.AWSSecretKey;

                string bucket = bucketName;
                string s3RemotePath = fileName;
                string s3LocalUpload = filePath;
                string s3ContentType = contentType;

                // A new client and transfer utility are built on every call, so changes to the
                // stored keys take effect on the next upload.
                var s3client = new AmazonS3Client(new BasicAWSCredentials(accessKey, secret), RegionEndpoint.APSoutheast1);
                var fileTransferUtility = new TransferUtility(s3client);

                var request = new TransferUtilityUploadRequest
                {
                    BucketName = bucket,
                    Key = s3RemotePath,
                    FilePath = s3LocalUpload,
                    ContentType = s3ContentType,
                };

                CancellationTokenSource cancellationToken = new CancellationTokenSource();
                var applicationService = Intersoft.Fensalix.ServiceProvider.GetService<Intersoft.Fensalix.IApplicationService>();
                // The timeout cancels the token after 900 seconds, which is 15 minutes;
                // UploadAsync then ends with a cancellation exception, and the general catch
                // rethrows it to the caller.
                applicationService.ExecuteTimeout((state) => cancellationToken.Cancel(), TimeSpan.FromSeconds(900), cancellationToken);
                await fileTransferUtility.UploadAsync(request, cancellationToken.Token);


            }
            catch (AmazonS3Exception amazonS3Exception)
            {
                if (amazonS3Exception.ErrorCode != null)
                {
                    // Both credential error codes map to the same message; any other S3 error, or
                    // one without a code, falls through to the generic message that carries the S3
                    // text.
                    if (amazonS3Exception.ErrorCode.Equals("InvalidAccessKeyId")
                        ||
                        amazonS3Exception.ErrorCode.Equals("InvalidSecurity"))
                    {
                        throw new Exception("Check the provided AWS Credentials.");
                    }
                }
                throw new Exception("Error occurred: " + amazonS3Exception.Message);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
