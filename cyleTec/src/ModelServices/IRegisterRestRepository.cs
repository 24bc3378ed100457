/*
 * REST lookups for registers: fetch one register by its Guid, or fetch the list of registers in
 * the outlet with the given Guid.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;
using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.ModelServices
{
    public interface IRegisterRestRepository : IRestRepository, ISupportCancellation
    {
        Task<Register> GetRegister(Guid id);
        Task<List<Register>> GetRegisterInOutlet(Guid outletId);
    }
}
