/*
 * Sales and refunds for one child row of a TransactionGroup; Net is Sales minus Refund, computed
 * on each read.
 */
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels
{
	public class TransactionGroupDetail : ModelBase
	{
		public decimal Sales { get; set; }
		public decimal Refund { get; set; }
		public decimal Net 
		{
			get
			{
				return Sales - Refund;
			}
		}
	}
}
