using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// <para>DetailModelBase</para>
    /// </summary>
    public class DetailModelBase : ModelBase
    {
    }
}
