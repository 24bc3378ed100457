/*
 * Member payload of MAPMemberResult: account ID, first and last name, phone, and a double point
 * balance.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class MAPData
    {
        public string AccountID { get; set; } 
        public string FirstName { get; set; } 
        public string LastName { get; set; } 
        public double PointBalance { get; set; } 
        public string HpNumber { get; set; }
    }
}
