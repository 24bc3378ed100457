/*
 * Checks whether a named ecosystem service is enabled and fetches its AppDataModel. Tada redeem
 * and top-up have their own checks.
 */
using Intersoft.Fensalix;
using cyleTec.DomainModels.Models;

namespace cyleTec.Services
{
    public interface IAppEcosystemService : IService
    {
        bool IsEnable(string service);

        AppDataModel GetApp(string service);

        bool IsTadaRedeemEnable();

        bool IsTadaTopUpEnable();

    }
}
