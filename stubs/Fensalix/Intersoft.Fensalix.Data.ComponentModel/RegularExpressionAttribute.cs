// Stand-in for the Fensalix framework's RegularExpressionAttribute: written from its callers.
using System;
using System.Text.RegularExpressions;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class RegularExpressionAttribute : ValidationAttribute
    {
        public RegularExpressionAttribute(string pattern)
        {
            Pattern = pattern;
            ErrorMessage = "{0} is not valid.";
        }

        public string Pattern { get; private set; }

        public override ValidationResult Validate(ValidationContext context)
        {
            // An empty value passes: RequiredAttribute is the one that rejects it.
            string text = context.Value as string ?? (context.Value != null ? context.Value.ToString() : null);
            bool valid = string.IsNullOrEmpty(text) || Regex.IsMatch(text, Pattern);
            return CreateValidationResult(valid, context);
        }
    }
}
