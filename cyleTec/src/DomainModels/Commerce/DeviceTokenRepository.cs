/*
 * Declares a DeviceToken repository keyed by string rather than Guid, on the non-local
 * EditableEntityRepository base, with ResourceName set to "DeviceTokens".
 */
namespace cyleTec.DomainModels.Commerce
{
    public interface IDeviceTokenRepository : Intersoft.AppFramework.ModelServices.IEditableEntityRepository<DeviceToken, string>
    {
    }

    public class DeviceTokenRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<DeviceToken, string>, IDeviceTokenRepository
    {
        public DeviceTokenRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
            : base(entityContainer)
        {
            ResourceName = "DeviceTokens";
        }
    }
}
