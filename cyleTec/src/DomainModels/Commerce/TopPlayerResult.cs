/*
 * Result in which IsSuccess is stored rather than derived, with a List of GamePlayer in Data.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class TopPlayerResult
    {
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
        public List<GamePlayer> Data { get; set; }
    }
}
