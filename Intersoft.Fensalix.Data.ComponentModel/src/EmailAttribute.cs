using System;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Specifies that a data field value is in a valid email address format.
    /// </summary>
    [AttributeUsage( AttributeTargets.Property,
        AllowMultiple = false )]
    public class EmailAttribute : RegularExpressionAttribute
    {
        /// <summary>
        /// The pattern accepts either a dotted local part or a quoted one, and a domain that is
        /// either a bracketed four-number address or dotted labels ending in two or more letters.
        /// </summary>
        public EmailAttribute(string pattern = @"^(([^<>()\[\]\\.,;:\s@""]+(\.[^<>()\[\]\\.,;:\s@""]+)*)|("".+""))@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}])|(([a-zA-Z\-0-9]+\.)+[a-zA-Z]{2,}))$")
            : base(pattern)
        {
            // Set after the base constructor, so this message replaces any default the base sets.
            ErrorMessage = "{0} is not valid email address.";
        }
    }
}
