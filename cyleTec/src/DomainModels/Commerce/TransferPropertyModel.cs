/*
 * Holds transfer and game data as models: transfer reasons with optional game point and stock
 * count links, game reward entries by product and quantity, and the result of a game call.
 */
using System;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;

namespace cyleTec.DomainModels.Commerce
{
    public class TransferPropertyModel : ModelBase
    {
        #region Public Properties

        public string Reason { get; set; }
        public string ProductName { get; set; }
        public Guid? GamePointId { get; set; }
        public string Notes { get; set; }
        public Guid? StockOpnameId { get; set; }

        #endregion
    }

    public class GamePropertyModel : ModelBase
    {
        #region Public Properties

        public string Type { get; set; }
        public Guid? ProductId { get; set; }
        public string ProductName { get; set; }
        public double Quantity { get; set; }
        public string TransferNo { get; set; }

        #endregion
    }

    /// <summary>
    /// Returns either an error, through IsError, ErrorMessage and ErrorType, or reward details for
    /// a product and a player.
    /// </summary>
    public class GameResponse
    {
        #region Public Properties

        public string ErrorMessage { get; set; }
        public bool IsError { get; set; }
        public string ErrorType { get; set; }
        public Guid? ProductId { get; set; }
        public string ProductName { get; set; }
        public string TransferNo { get; set; }
        /// <summary>
        /// Kept as a string, not a DateTime, so it is not parsed here.
        /// </summary>
        public string RedeemDate { get; set; }
        public string PlayerName { get; set; }
        public string PlayerId { get; set; }
        public Guid? GamePlayerId { get; set; }
        public string GameType { get; set; }
        public string RewardType { get; set; }

        #endregion
    }
}
