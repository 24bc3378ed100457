/*
 * Pairs a video source string with its URL.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class Video
    {
        public string Source { get; set;  }
        public string Url { get; set; }
    }
}
