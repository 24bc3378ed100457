/*
 * Describes one attribute of a channel listing: its type and input kind, required flag, selectable
 * options, current value and units. ChannelPropertiesModel holds a list of them. Options pairs
 * string keys with object values.
 */
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class ChannelAttribute
    {
        public string AttributeId { get; set; }
        public string Name { get; set; }
        public string DataType { get; set; }
        public CategoryAttributeType Type { get; set; }
        public CategoryAttributeInputType InputType { get; set; }
        public bool IsRequired { get; set; }
        public List<KeyValuePair<string, object>> Options { get; set; }
        public string Value { get; set; }
        public bool IsVariantProp { get; set; }
        public List<string> UnitList { get; set; }
    }
}
