// Stand-in for the Fensalix framework's v7 detail widget: written from its callers (036's fragments import its static members with `using static` and use none of them).
namespace Intersoft.Fensalix.Android.v7.FormBuilders.DetailWidgets
{
    /// <summary>The detail-row widget of v7 forms; no caller uses a member of it.</summary>
    public class DetailWidget
    {
    }
}
