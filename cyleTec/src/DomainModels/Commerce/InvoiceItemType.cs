/*
 * Kinds of line items on a billing invoice. Plans, registers and apps each come as a monthly and a
 * yearly pair, and apps also have a one-time kind, so an EndsWith("_app") test matches three
 * values. Refund holds the same text as InvoiceTransactionType.Refund.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct InvoiceItemType
    {
        public const string MonthlyPlan = "monthly_plan";
        public const string MonthlyRegister = "monthly_register";
        public const string YearlyPlan = "yearly_plan";
        public const string YearlyRegister = "yearly_register";
        public const string Adjustment = "adjustment";
        public const string Credit = "credit";
        public const string Refund = "refund";
        public const string Payout = "payout";
        public const string MonthlyApp = "monthly_app";
        public const string YearlyApp = "yearly_app";
        public const string OnetimeApp = "onetime_app";
        public const string Other = "other";
        public const string Deduction = "deduction";
    }
}
