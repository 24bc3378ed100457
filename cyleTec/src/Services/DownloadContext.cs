/*
 * Holds the details of one download: an optional id, descriptive text, target file, source URL,
 * version and an update identifier.
 */
using System;

namespace cyleTec.Services
{
    public class DownloadContext
    {
        public long? DownloadId { get; set; }

        public string Description { get; set; }

        public string TargetFile { get; set; }

        public string Title { get; set; }

        public string Url { get; set; }

        public decimal Version { get; set; }

        public Guid MobileAppUpdateId { get; set; }
    }
}
