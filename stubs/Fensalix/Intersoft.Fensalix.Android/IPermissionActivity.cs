// Stand-in for the Fensalix framework's permission-asking activity interface: written from its callers.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Android
{
    public interface IPermissionActivity
    {
        /// <summary>Asks for the permissions; the answer tells, per permission, whether it was granted.</summary>
        Task<Dictionary<string, bool>> CheckPermission(string[] permissions);

        /// <summary>Asks for one permission (037's product list asks so); the same answer as the array form.</summary>
        Task<Dictionary<string, bool>> CheckPermission(string permission)
        {
            return CheckPermission(new[] { permission });
        }
    }
}
