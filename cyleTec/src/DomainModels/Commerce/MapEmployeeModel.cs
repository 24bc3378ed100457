/*
 * Holds one employee's NIK, name, card number and numeric Limit, plus a flag saying whether the
 * employee update succeeded.
 */
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class MapEmployeeModel : ModelBase
    {
        public double Limit { get; set; }
        public string NIK { get; set; }        
        public string Name { get; set; }
        public string CardNo { get; set; }
        public bool EmployeeUpdateSuccess { get; set; }
    }
}
