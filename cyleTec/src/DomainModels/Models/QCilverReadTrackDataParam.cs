/*
 * Request data carrying RawData as a string together with token, Coid, Branch and register id.
 */
namespace cyleTec.DomainModels.Models
{
    public class QCilverReadTrackDataParam
    {
        public string Token { get; set; }
        public string Coid { get; set; }
        public string Branch { get; set; }
        public string RegisterId { get; set; }
        public string RawData { get; set; }
    }
}
