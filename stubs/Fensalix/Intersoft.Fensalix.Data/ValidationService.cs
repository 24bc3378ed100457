// Stand-in for the Fensalix framework's ValidationService: written from its callers.
using System;
using System.Collections.Generic;
using System.Reflection;
using Intersoft.Fensalix.Data.ComponentModel;

namespace Intersoft.Fensalix.Data
{
    /// <summary>
    /// Validates an object through the validation attributes on its properties, and on the
    /// same-named properties of the metadata class that its EntityMetadataAttribute names.
    /// </summary>
    public class ValidationService : IValidationService
    {
        public IEnumerable<ValidationResult> Validate(object instance)
        {
            List<ValidationResult> results = new List<ValidationResult>();
            if (instance == null)
                return results;

            Type type = instance.GetType();
            EntityMetadataAttribute metadataAttribute = type.GetAttribute<EntityMetadataAttribute>();
            Type metadataType = metadataAttribute != null ? metadataAttribute.Type : null;

            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0 || !property.CanRead)
                    continue;

                List<ValidationAttribute> attributes = new List<ValidationAttribute>();
                attributes.AddRange((ValidationAttribute[])property.GetCustomAttributes(typeof(ValidationAttribute), true));

                if (metadataType != null)
                {
                    PropertyInfo metadataProperty = metadataType.GetProperty(property.Name);
                    if (metadataProperty != null)
                        attributes.AddRange((ValidationAttribute[])metadataProperty.GetCustomAttributes(typeof(ValidationAttribute), true));
                }

                if (attributes.Count == 0)
                    continue;

                object value = property.GetValue(instance, null);
                ValidationContext context = new ValidationContext(instance, property.Name, value);

                foreach (ValidationAttribute attribute in attributes)
                {
                    ValidationResult result = attribute.Validate(context);
                    if (result != null && !result.IsSuccess)
                        results.Add(result);
                }
            }

            return results;
        }
    }
}
