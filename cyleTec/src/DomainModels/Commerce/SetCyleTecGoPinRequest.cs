/*
 * Sets a PIN for an email by sending its hash with an API key; the reply carries only an error
 * message.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class SetCyleTecGoPinResponse
    {
        public string ErrorMessage { get; set; }
    }

    public class SetCyleTecGoPinRequest
    {
        public string Email { get; set; }
        public string PinHash { get; set; }
        public string ApiKey { get; set; }
    }
}
