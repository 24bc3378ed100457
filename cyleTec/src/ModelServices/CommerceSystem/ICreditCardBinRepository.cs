using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The CreditCardBin repository (read and saved through the cloud service), as the view models resolve it; CreditCardBinRepository implements it.
    /// </summary>
    public interface ICreditCardBinRepository : IEditableEntityRepository<CreditCardBin, Int32>
    {
    }
}
