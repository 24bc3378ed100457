using System;
using System.Reflection;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Contains information about the validation operation which is being performed.
    /// </summary>
    public class ValidationContext
    {
        /// <summary>
        /// Creates a new validation context with the ValidatejObject instance with the specified context information.
        /// </summary>
        public ValidationContext(object source, string propertyName, object value)
        {
            PropertyName = propertyName;
            Value = value;
            Source = source;
        }

        private PropertyInfo propertyInfo;

        /// <summary>
        /// Gets the PropertyInfo believed to be defined by the ValidationContext's
        /// PropertyName and the ValidatededObject's Type. PropertyInfo my be <code> null </code>
        /// if their is no property with that PropertyName with the ValidatededObject's Type
        /// </summary>
        public PropertyInfo PropertyInfo
        {
            get
            {
                // The lookup is cached on first read, so changing Source or PropertyName
                // afterwards does not refresh it.
                if (this.propertyInfo == null)
                {
                    // Throws if Source is null; returns null if the property is not a public
                    // instance property of that name, so callers dereferencing PropertyType need a
                    // real property.
                    this.propertyInfo = Source.GetType().GetProperty(PropertyName);
                }
                return this.propertyInfo;
            }
        }


        /// <summary>
        /// Starts as an empty string, but the constructor overwrites it with whatever is passed,
        /// including null.
        /// </summary>
        private string propertyName = string.Empty;

        /// <summary>
        /// Gets the name of the property ValidatedObject's property being validated by he validation context.
        /// </summary>
        public string PropertyName
        {
            get { return propertyName; }
            set { propertyName = value; }
        }

        private object source;

        /// <summary>
        /// Gets the object whose validated.
        /// </summary>
        public object Source
        {
            get { return source; }
            set { source = value; }
        }

        private object value = null;

        /// <summary>
        /// Gets the object that is being validated.
        /// </summary>
        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }
    }
}
