namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Represents a container for holding information about password validation errors.
    /// </summary>
    public class PasswordValidationResult : ValidationResult
    {
        /// <summary>
        /// The meaning of the level value is left to whoever creates the result. It defaults to 0.
        /// </summary>
        int level;

        /// <summary>
        /// Initializes a new instance of the <see cref="PasswordValidationResult"/> class by
        /// using the specified error message.
        /// </summary>
        /// <param name="errorMessage">
        /// The error message.
        /// </param>
        public PasswordValidationResult(string errorMessage)
            : base(errorMessage)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PasswordValidationResult"/> class by
        /// using the error message and the property name that has this validation error. 
        /// </summary>
        /// <param name="errorMessage">
        /// The error message.
        /// </param>
        /// <param name="propertyName">
        /// The name of the property that has this validation error.
        /// </param>
        public PasswordValidationResult(string errorMessage, string propertyName)
            : base(errorMessage, propertyName)
        { }

        /// <summary>
        /// Gets or sets the validation error level.
        /// </summary>
        /// <value>
        /// A value representing the validation error level.
        /// </value>
        public int Level
        {
            // A plain field with no change notification, so the level must be set before the
            // result is handed out.
            get { return this.level; }
            set { this.level = value; }
        }
    }
}
