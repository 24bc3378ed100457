/*
 * Groups per-outlet options for register shifts, time clock, auto clock-out and checkout after
 * payment, plus optional self-service settings and an operating schedule.
 */
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class OutletCustomSettingModel : ModelBase
    {
        public OutletCustomSettingModel()
        {
            // Sets the same false value a bool already has by default; the nested setting objects
            // stay null until assigned.
            AutoOpenRegisterShift = false;
        }

        public bool EnableRegisterShift { get; set; }
        public bool RequiredSyncedBeforeCloseShift { get; set; }
        public bool AutoClockOut { get; set; }
        public bool EnableTimeClockManagement { get; set; }
        public bool AutoOpenRegisterShift { get; set; }
        public bool CheckOutAutomaticallyAfterPayment { get; set; }
        public SelfServiceOutletSetting SelfServiceOutletSetting { get; set; }
        public OperationalSchedule OperationSchedule { get; set; }
    }
}
