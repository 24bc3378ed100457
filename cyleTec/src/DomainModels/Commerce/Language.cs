/*
 * Culture names in language-region form that CultureInfo.GetCultureInfo accepts, for example
 * "id-ID" for Indonesian.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct Language
    {
        public const string Chinese = "zh-CN";
        public const string English = "en-US";
        public const string Indonesian = "id-ID";
        public const string Japanese = "ja-JP";
    }
}
