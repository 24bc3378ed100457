/*
 * Lookup data keyed by phone number, with Coid, Branch and token.
 */
namespace cyleTec.DomainModels.Models
{
	public class MAPParameter
	{
		public string PhoneNo { get; set; }
		public string Coid { get; set; }

		public string Branch { get; set; }
        public string Token { get; set; }
	}
}
