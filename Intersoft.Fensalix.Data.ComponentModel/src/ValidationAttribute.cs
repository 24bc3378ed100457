using System;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Resources;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Base class for an attribute used to indicate an error with a given validation.
    /// </summary>
    [AttributeUsage( AttributeTargets.Property,
        AllowMultiple = false )]
    public abstract class ValidationAttribute : Attribute
    {
        private string errorMessage;
        /// <summary>
        /// Gets or Sets an error message to associate with a validation control if validation fails.
        /// Important: Do not set ErrorMessage if you're using ErrorMessageResourceName
        /// and ErrorMessageResourceType at the same time. Use only one approach to set
        /// an error message
        /// </summary>
        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        private string errorMessageResourceName;

        /// <summary>
        /// Gets or sets the resource name key used for looking up the error message.
        /// If ErrorMessageResourceType is set, the key is looked up in that resource type;
        /// otherwise it is looked up through the localization service.
        /// Do not use ErrorMessageResourceName together with ErrorMessage
        /// </summary>
        public string ErrorMessageResourceName
        {
            get { return errorMessageResourceName; }
            set { errorMessageResourceName = value; }
        }

        private Type errorMessageResourceType;

        /// <summary>
        /// Gets or sets the resource type to use for error-message lookup if validation fails.
        /// This property is only used together with ErrorMessageResourceName.
        /// You can use ErrorMessageResourceType and ErrorMessageResourceName at the same time.
        /// Do not use ErrorMessage together with ErrorMessageResourceType and ErrorMessageResourceName
        /// at the same time
        /// </summary>
        public Type ErrorMessageResourceType
        {
            get { return errorMessageResourceType; }
            set { errorMessageResourceType = value; }
        }

        private ResourceManager resourceManager;

        private ResourceManager ResourceManager
        {
            get { return resourceManager; }
            set { resourceManager = value; }
        }

        /// <summary>
        /// Validates the specified <see cref="ValidationContext"/> object.
        /// </summary>
        /// <param name="context" />
        public abstract ValidationResult Validate(ValidationContext context);

        /// <summary>
        /// Returns a <see cref="ValidationResult"/> instance that represents the current validation result.
        /// </summary>
        /// <returns>
        /// The current <see cref="ValidationResult"/> instance.
        /// </returns>
        protected virtual ValidationResult CreateValidationResult(bool isValid, ValidationContext context)
        {
            // A failing result carries the property name as its member; a passing one carries
            // neither message nor member.
            if (!isValid)
                return new ValidationResult(GetErrorMessage(context), context.PropertyName);

            return new ValidationResult(null);
        }

        /// <summary>
        /// Returns the error message that describes the current validation failure.
        /// </summary>
        /// <param name="context">The context for the Validation result.</param>
        /// <returns>
        /// The formatted error message.
        /// </returns>
        protected virtual string GetErrorMessage(ValidationContext context)
        {
            // If the Resource Name is set then use it to Load the Resource Version of error string
            if (!String.IsNullOrEmpty(this.ErrorMessageResourceName))
            {
                // With a resource name but no resource type, the key is looked up through the
                // localization service instead of a resx type.
                Type type = ErrorMessageResourceType;

                if (type == null)
                {
                    var info = ServiceProvider.GetService<ILocalizationService>();
                    // Without a localization service or resource, this falls back to ErrorMessage,
                    // which then must be non-empty or formatting throws.
                    if (info == null)
                        return GetErrorMessage(context, this.ErrorMessage);

                    var resource = info.GetResource();
                    if (resource == null)
                        return GetErrorMessage(context, this.ErrorMessage);

                    // An empty or missing string here falls through to the ErrorMessage fallback
                    // at the end.
                    var output = resource.GetString(ErrorMessageResourceName);
                    if (!String.IsNullOrEmpty(output))
                        return GetErrorMessage(context, output);
                }
                else
                {
                    // The ResourceManager is read once from the static ResourceManager property of
                    // the resource type and cached on this attribute instance.
                    if (ResourceManager == null)
                    {
                        // Get the Resource Manager Property from Specified Error Message Resource
                        PropertyInfo manager = type.GetProperty("ResourceManager");
                        // GetValue with a null target requires the ResourceManager property to be
                        // static; if the type has no such property, GetProperty returns null and
                        // this line throws.
                        ResourceManager = manager.GetValue(null, null) as ResourceManager;
                    }
                    if (ResourceManager != null)
                    {
                        // Get the Value of the Specified ResourceString from Resx Type
                        string errorMessage = ResourceManager.GetString(this.ErrorMessageResourceName);

                        if (!String.IsNullOrEmpty(errorMessage))
                            return GetErrorMessage(context, errorMessage);
                    }
                }
            }

            // Reached when no resource name is set or the resource lookup gave nothing.
            return GetErrorMessage(context, this.ErrorMessage);
        }

        /// <summary>
        /// Returns the formatted error message for the validation result.
        /// </summary>
        /// <param name="errorMessage">The error message of the validation result.</param>
        /// <param name="context">The context for the Validation result.</param>
        /// <returns>
        /// The formatted error message.
        /// </returns>
        protected virtual string GetErrorMessage(ValidationContext context, string errorMessage)
        {
            // An empty message is treated as a configuration error rather than producing a blank
            // result.
            if (String.IsNullOrEmpty(errorMessage))
            {
                throw new Exception("Error message can not be empty.");
            }

            // Only {0} is supplied, so a message with {1} or higher placeholders makes
            // String.Format throw; RangeAttribute overrides this to supply {1} and {2}.
            return String.Format(errorMessage, context.PropertyName);
        }

    }

}
