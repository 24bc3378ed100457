/*
 * Settlement command: overrides only Commands, so its payload comes from whatever PrepareData
 * MandiriEcrCommand provides.
 */
namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    public class MandiriEcrSettlementCommand : MandiriEcrCommand
    {
        public override byte[] Commands
        {
            get { return MandiriEcrCommands.SettlementCommand; }
        }
    }
}
