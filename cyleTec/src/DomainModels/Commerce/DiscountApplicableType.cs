/*
 * Audiences a discount can target; AllEmployees is stored as "employees", without the "all_"
 * prefix that AllCustomers has.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct DiscountApplicableType
    {
        public const string Everyone = "everyone";
        public const string AllCustomers = "all_customers";
        public const string Customers = "customers";
        public const string CustomerGroups = "customer_groups";
        public const string AllEmployees = "employees";
    }
}
