/*
 * Rates the password in a string property against a list of regex tiers, and fails it when its
 * tier is below a required minimum. The constructor fills PasswordValidations strongest first.
 * Validate walks that list and turns the position of the first matching pattern into a level, from
 * the list's count down to 1, or 0 when nothing matches. On failure it briefly adds the hint for
 * the minimum tier to ErrorMessage so the inherited message lookup picks it up, then puts the
 * original text back. PasswordValidation just pairs a pattern with its hint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    [AttributeUsage( AttributeTargets.Property,
        AllowMultiple = false )]
    public class PasswordAttribute : ValidationAttribute
    {
        /// <summary>
        /// Each lookahead is tried against the rest of the string, so (?=.{8,}) demands at least 8
        /// characters in total and each (?=.*[...]) demands one character of that class anywhere.
        /// Each tier adds one requirement to the tier below, except VeryWeak, which has no length
        /// check.
        /// </summary>
        public static string Medium = @"^.*(?=.{8,})(?=.*[a-z])(?=.*[A-Z]).*$";
        private static string mediumError = "Require 8 or more characters." +
                                           "\r\nContains at least one lowercase letter.\r\nContains at least one uppercase letter.";

        public static string Strong = @"^.*(?=.{8,})(?=.*[a-z])(?=.*[A-Z])(?=.*[\d]).*$";
        
        private static string strongError = "Require 8 or more characters." +
                                            "\r\nContains at least one lowercase letter.\r\nContains at least one uppercase letter." +
                                            "\r\nContains at least one digit.";

        public static string VeryStrong = @"^.*(?=.{8,})(?=.*[a-z])(?=.*[A-Z])(?=.*[\d])(?=.*[\W]).*$";
        private static string veryStrongError = "Require 8 or more characters." +
                                           "\r\nContains at least one lowercase letter.\r\nContains at least one uppercase letter." +
                                           "\r\nContains at least one digit.\r\nContains at least one special character.";

        public static string VeryWeak = @"^.*(?=.*[a-z]).*$";

        private static string veryWeakError = "Contains at least one lowercase letter.";

        public static string Weak = @"^.*(?=.{8,})(?=.*[a-z]).*$";
        private static string weakError = "Require 8 or more characters.\r\nContains at least one lowercase letter.";

        /// <summary>
        /// Order matters: Validate treats index 0 as the highest level (Count) and each later index
        /// as one level lower.
        /// </summary>
        private List<PasswordValidation> passwordValidations;

        private int minimumLevel;

        /// <summary>
        /// Defaults to level 3, which with the five built-in tiers means the Medium pattern or a
        /// stronger one must match.
        /// </summary>
        public PasswordAttribute()
            : this( 3 )
        {
        }

        public PasswordAttribute(int minimumLevel)
        {
            ErrorMessage = "{0} is not strong enough.";

            MinimumLevel = minimumLevel;

            // This is a virtual call made from the constructor, so a subclass override runs before
            // the subclass's own constructor body. Its entries must still go strongest first.
            InitializePasswordValidations();
        }

        public int MinimumLevel
        {
            get { return minimumLevel; }
            set { minimumLevel = value; }
        }

        public List<PasswordValidation> PasswordValidations
        {
            get
            {
                // The list is created on first use, so assigning null later gives back a fresh
                // empty list rather than null.
                if (passwordValidations == null)
                {
                    passwordValidations = new List<PasswordValidation>();
                }
                return passwordValidations;
            }
            set { passwordValidations = value; }
        }

        protected override ValidationResult CreateValidationResult(bool isValid, ValidationContext context)
        {
            // Same as the base, except it returns a PasswordValidationResult, which Validate needs
            // so it can attach the level.
            if (!isValid)
                return new PasswordValidationResult( GetErrorMessage( context ), context.PropertyName );

            return new PasswordValidationResult( null );
        }

        protected virtual void InitializePasswordValidations()
        {
            PasswordValidations.Add( new PasswordValidation( VeryStrong, veryStrongError ) );
            PasswordValidations.Add( new PasswordValidation( Strong, strongError ) );
            PasswordValidations.Add( new PasswordValidation( Medium, mediumError ) );
            PasswordValidations.Add( new PasswordValidation( Weak, weakError ) );
            PasswordValidations.Add( new PasswordValidation( VeryWeak, veryWeakError ) );
        }

        public override ValidationResult Validate(ValidationContext context)
        {
            bool isValid = false;
            int validationLevel;
            if (context.Value != null && context.PropertyInfo.PropertyType == typeof( string ))
            {
                string password = context.Value.ToString();
                // Trace with the built-in five: a password that matches Strong but not VeryStrong
                // misses once and is left at 4, while one that matches nothing ends at 0.
                validationLevel = this.PasswordValidations.Count;

                /* Iterate through the password validations
                 * start from the highest criteria and work the way down
                 */
                foreach (PasswordValidation pv in PasswordValidations)
                {
                    // A new Regex is built from the pattern text on every check.
                    isValid = new Regex( pv.Regex ).IsMatch( password );
                    if (isValid == true)
                    {
                        break;
                    }
                    validationLevel--; /* decrement */
                }

                if (isValid == false)
                {
                    validationLevel = 0;
                }
                // Example: with MinimumLevel 3, a Weak-only match (level 2) fails here even though
                // one pattern matched.
                if (this.MinimumLevel > validationLevel)
                {
                    isValid = false;
                }

                // The original text is saved because GetErrorMessage, reached through
                // CreateValidationResult, reads ErrorMessage. It is restored afterwards so
                // repeated calls do not keep adding hints.
                string st = ErrorMessage;

                // The hint shown belongs to the minimum tier, at index Count - MinimumLevel
                // clamped into the list. With five tiers, level 3 gives index 2 (Medium's text),
                // level 0 gives 5 clamped to 4, and level 7 gives -2 clamped to 0.
                if (isValid == false)
                {
                    // specifies what is minimum level
                    // and points to its error message
                    int errorMessageIndex = Math.Min(
                        Math.Max( PasswordValidations.Count - this.MinimumLevel, 0 ), PasswordValidations.Count - 1 );
                    string error =
                        this.ErrorMessage + "\r\n" +
                        PasswordValidations[errorMessageIndex].ErrorMessage;
                    this.ErrorMessage = error;
                }
                // If an override of CreateValidationResult returns another type, the cast gives
                // null and Validate returns null.
                PasswordValidationResult result =
                    this.CreateValidationResult( isValid, context )
                    as PasswordValidationResult;
                ErrorMessage = st;
                if (result != null)
                {
                    // Level is set on both passing and failing results, so callers can show the
                    // password's strength either way.
                    result.Level = validationLevel;
                    return result;
                }
                return null;
            }

            // A null value or a property that is not a string skips the level check and is
            // reported invalid with the base message only.
            return CreateValidationResult( false, context );
        }
    }

    /// <summary>
    /// Provides a set of members to create the regex and 
    /// to store them.
    /// </summary>
    public class PasswordValidation
    {
        /// <summary>
        /// Stores the pattern as text, not as a compiled Regex; Validate builds the Regex at check
        /// time.
        /// </summary>
        public PasswordValidation(string regex, string errorMessage)
        {
            Regex = regex;
            ErrorMessage = errorMessage;
        }

        string regex;
        public string Regex
        {
            get { return regex; }
            set { regex = value; }
        }

        string errorMessage;
        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }
    }
}
