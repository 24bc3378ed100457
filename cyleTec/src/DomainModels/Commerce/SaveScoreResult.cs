/*
 * Result in which IsSuccess is a stored flag set independently of ErrorMessage, alongside a
 * GamePlayer and a GameResponse.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class SaveScoreResult
    {
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
        public GamePlayer Player { get; set; }
        public GameResponse Response { get; set; }
    }
}
