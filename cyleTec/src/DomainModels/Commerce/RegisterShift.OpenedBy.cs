using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Commerce
{
    // The register shift receipt (AppViewModel.ExecutePrintRegisterShift) names who opened the shift.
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
