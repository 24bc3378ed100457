/*
 * Employee card details returned by a lookup, with dates and statuses kept as strings and an
 * ErrorMessage; it does not derive from MapBaseResponse.
 */
namespace cyleTec.DomainModels.Models
{
	public class MapEmployeeInfoResponse
	{
		public string MCardNO { get; set; }
		public string MFullName { get; set; }
		public string MCardStatus { get; set; }
		public string MCardDate { get; set; }
		public string MCloseReason { get; set; }
		public string MNIK { get; set; }
		/// <summary>
		/// The only numeric field, a double.
		/// </summary>
		public double MDiscountLimit { get; set; }

		public string MUpdatedID { get; set; }
		public string MUpdatedDate { get; set; }


		public string ErrorMessage { get; set; }
	}
}
