using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Commerce
{
    // Written for the build: the register shift receipt (AppViewModel.11) names who opened the shift.
    public partial class RegisterShift
    {
        /// <summary>
        /// The user who opened the shift: the shift is created by the user who opens it (CreatedBy).
        /// </summary>
        [IgnoreDataMember]
        public string OpenedByUserName
        {
            get { return this.CreatedBy; }
        }
    }
}
