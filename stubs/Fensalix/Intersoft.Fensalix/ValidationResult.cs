// Stand-in for the Fensalix framework's ValidationResult: written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    public class ValidationResult
    {
        private readonly List<string> memberNames = new List<string>();

        public ValidationResult(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public ValidationResult(string errorMessage, string propertyName)
            : this(errorMessage)
        {
            if (propertyName != null)
                memberNames.Add(propertyName);
        }

        public ValidationResult(string errorMessage, IEnumerable<string> memberNames)
            : this(errorMessage)
        {
            if (memberNames != null)
                this.memberNames.AddRange(memberNames);
        }

        public string ErrorMessage { get; set; }

        /// <summary>A mutable list: EntityBase.ClearError removes names from it.</summary>
        public IEnumerable<string> MemberNames
        {
            get { return memberNames; }
        }

        /// <summary>A result without an error message is a success.</summary>
        public bool IsSuccess
        {
            get { return ErrorMessage == null; }
        }

        public override string ToString()
        {
            return ErrorMessage ?? base.ToString();
        }
    }
}
