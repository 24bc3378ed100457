/*
 * Customer profile returned as strings, with the birthdate given both as text and as an optional
 * DateTime, plus an error message.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class GetCustomerResponse2
    {
        /// <summary>
        /// The customer id is a string here, not a Guid like the ids in most other shapes.
        /// </summary>
        public string CustomerId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Gender { get; set; }
        public string Birthdate { get; set; }
        public DateTime? BirthdateDateTime { get; set; }
        public string Address { get; set; }
        public string ErrorMessage { get; set; }
    }
}
