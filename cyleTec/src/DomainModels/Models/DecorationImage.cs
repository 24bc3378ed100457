/*
 * Holds one image URL as a plain settable string, with no checks on it.
 */
namespace cyleTec.DomainModels.Models
{
    public class DecorationImage
    {
        public string Url { get; set; }
    }
}
