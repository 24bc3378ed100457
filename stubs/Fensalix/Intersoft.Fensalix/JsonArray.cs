// Stand-in for the Fensalix framework's SimpleJson JsonArray: written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    public class JsonArray : List<object>
    {
    }
}
