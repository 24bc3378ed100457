/*
 * Request to change a user's password: the user's Guid plus the old and new passwords.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ChangePasswordRequest
    {
        public Guid UserId { get; set; }

        public string OldPassword { get; set; }

        public string NewPassword { get; set; }
    }
}
