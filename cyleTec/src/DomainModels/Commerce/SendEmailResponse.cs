/*
 * Result of sending an email, holding only an error message.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class SendEmailResponse
    {
        public string ErrorMessage { get; set; }
    }
}
