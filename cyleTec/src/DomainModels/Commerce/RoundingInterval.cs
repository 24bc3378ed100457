/*
 * Eight rounding step sizes as doubles, from 0.05 up to 1000; 0.05 and 0.1 have no exact binary
 * form, so equality checks on them need a tolerance.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct RoundingInterval
    {
        public const double interval1 = 0.05;
        public const double interval2 = 0.1;
        public const double interval3 = 0.5;
        public const double interval4 = 1;
        public const double interval5 = 10;
        public const double interval6 = 100;
        public const double interval7 = 500;
        public const double interval8 = 1000;
    }
}
