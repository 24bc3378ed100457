/*
 * Contact details for a game player: phone and email strings plus an AddressModel.
 */
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class GamePlayerPropertiesModel : ModelBase
    {
        public string Phone { get; set; }
        public string Email { get; set; }
        public AddressModel Address { get; set; }
    }
}
