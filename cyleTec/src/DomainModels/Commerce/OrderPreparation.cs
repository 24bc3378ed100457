/*
 * Preparation time choices as hh:mm:ss text; TimeSpan.Parse("00:45:00") gives 45 minutes, and
 * Min60 is written "01:00:00".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct OrderPreparation
    {
        public const string Min5 = "00:05:00";
        public const string Min10 = "00:10:00";
        public const string Min15 = "00:15:00";
        public const string Min30 = "00:30:00";
        public const string Min45 = "00:45:00";
        public const string Min60 = "01:00:00";
    }
}
