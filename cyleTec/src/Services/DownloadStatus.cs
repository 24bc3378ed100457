/*
 * Carries a snapshot of a download's progress: bytes received, total size, and numeric codes with
 * text for status and reason.
 */
namespace cyleTec.Services
{
    public class DownloadStatus
    {
        public int BytesDownloadedSoFar { get; set; }

        public int ReasonCode { get; set; }

        public string Reason { get; set; }

        public int StatusCode { get; set; }

        public string Status { get; set; }

        public int TotalSizeBytes { get; set; }
    }
}
