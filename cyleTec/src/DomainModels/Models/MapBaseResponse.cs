/*
 * Common response fields: RestCode, RestDesc and an error message string.
 */
namespace cyleTec.DomainModels.Models
{
	public class MapBaseResponse
	{
		public string RestCode { get; set; }
		public string RestDesc { get; set; }
		public string ErrorMessage { get; set; }
	}
}
