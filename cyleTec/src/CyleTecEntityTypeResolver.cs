/*
 * Turns the type tag of a deserialized JSON object into a CLR type. The constructor fills a
 * name-to-type table with five commerce and synchronization types, keyed by full name. Resolve
 * reads "$type" first, then "__type", and keeps the text before the first comma. It asks the
 * registered type resolver service and falls back to the table only when the service returns null.
 */
using System;
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.Services;
using cyleTec.DomainModels.Commerce;

namespace cyleTec
{
    public class CyleTecEntityTypeResolver:EntityTypeResolver
    {
        public CyleTecEntityTypeResolver()
        {
            Types = new Dictionary<String, Type>();

            Type orderType = typeof(Order);
            Type orderDetailType = typeof(OrderDetail);
            Type orderPropertyType = typeof(OrderProperty);
            Type orderDetailPropertyType = typeof (OrderDetailProperty);
            Type syncResultType = typeof (SynchronizationResult);

            Types.Add(orderType.FullName, orderType);
            Types.Add(orderDetailType.FullName, orderDetailType);
            Types.Add(orderPropertyType.FullName, orderPropertyType);
            Types.Add(orderDetailPropertyType.FullName, orderDetailPropertyType);
            Types.Add(syncResultType.FullName, syncResultType);
        }

        private Dictionary<String, Type> Types { get; set; }

        public override Type Resolve(Type type, object value)
        {
            var jsonObject = value as JsonObject;
            if (jsonObject != null)
            {
                if (jsonObject.ContainsKey("$type"))
                {
                    // Drops the assembly part of the tag, so "X.Order, Asm" becomes "X.Order",
                    // which matches the FullName keys of the table.
                    String stringType = jsonObject["$type"].ToString().Split(',')[0].Trim();
                    return Resolve(stringType);
                }

                if (jsonObject.ContainsKey("__type"))
                {
                    String stringType = jsonObject["__type"].ToString().Split(',')[0].Trim();
                    return Resolve(stringType);
                }
            }

            // A value that is not a JsonObject, or an object with neither tag, resolves to null.
            return null;
        }

        private Type Resolve(string stringType)
        {
            Type resultType = ServiceProvider.GetService<ITypeResolverService>().Resolve(stringType, null);
            // The table is read only after the service returns nothing, so a match from the
            // service always wins over a table entry.
            if (resultType == null && Types.ContainsKey(stringType))
            {
                return Types[stringType];
            }

            return resultType;
        }
    }
}
