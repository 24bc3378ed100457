/*
 * Adds a second ChannelAttribute list, for variant attributes, to the shared channel properties.
 */
using cyleTec.DomainModels.Services;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class LazadaChannelPropertiesModel : ChannelPropertiesModel
    {
        public List<ChannelAttribute> VariantAttributes { get; set; }
    }
}
