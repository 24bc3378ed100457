/*
 * An exception that wraps an ActionResult, using its localizable message as the exception message
 * and exposing the result and its message key.
 */
using System;

namespace cyleTec
{
    public class DomainException : Exception
    {
        public DomainException(ActionResult result) : base(result.LocalizableMessage)
        {
            Result = result;
        }

        public string MessageKey
        {
            get
            {
                return Result.MessageKey;
            }
        }

        public ActionResult Result { get; private set; }

    }

}
