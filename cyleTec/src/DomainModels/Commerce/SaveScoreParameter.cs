/*
 * Request carrying a Code, a GameType and an int Point value.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class SaveScoreParameter
    {
        public string Code { get; set; }
        public string GameType { get; set; }
        public int Point { get; set; }
        
    }
}
