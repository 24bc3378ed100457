// Stand-in for the Fensalix framework's route as view models see it (Intersoft.Fensalix.UI.Core): written from its callers (030's map adapters).
using System.Collections.Generic;

namespace Intersoft.Fensalix.UI.Core
{
    public class Route
    {
        public string Summary { get; set; }

        /// <summary>In meters.</summary>
        public double Distance { get; set; }

        /// <summary>In seconds.</summary>
        public double Duration { get; set; }

        public IEnumerable<Step> Steps { get; set; }
    }
}
