/*
 * Report row for one group of transactions: sales, refunds, counts, per-key amounts and optional
 * child rows keyed by name. Net is computed from Sales and Refund, not stored.
 */
using Intersoft.AppFramework.Models;
using System.Collections.Generic;

namespace cyleTec.DomainModels
{
	public class TransactionGroup : ModelBase
	{
		public TransactionGroup()
		{

		}
		public TransactionGroup(string name, string image, decimal sales, decimal refund) 
		{
			Name = name;
			Image = image;
			Sales = sales;
			Refund = refund;
			// Net has no setter, so its change notice is raised here after Sales and Refund are
			// set. Later writes to either raise no notice.
			OnPropertyChanged("Net");
		}

		public Dictionary<string, decimal> Details { get; set; }
		public Dictionary<string, int> CountDetails { get; set; }
		public Dictionary<string, TransactionGroupDetail> Childs { get; set; }
		public string NetText { get; set; }
		public string SalesText { get; set; }
		/// <summary>
		/// Display name; "Credit Card" is shown as "cyleTec Pay", every other name as it stands.
		/// </summary>
		public string ResolvedName {
			get 
			{ 
				var result = Name;
				if (Name == "Credit Card")
					return "cyleTec Pay";

				return result; 
			}
		}
		public bool IsParent { get; set; }
		public bool IsChild { get; set; }
		public string Image { get; set; }
		public string Name { get; set; }
		public decimal Sales { get; set; }
		public decimal Refund { get; set; }
		/// <summary>
		/// Example: Sales 120 and Refund 20 give Net 100.
		/// </summary>
		public decimal Net 
		{
			get
			{
				return Sales - Refund;
			}
		}
		public int Count { get; set; }
		public string Channel { get; set; }
	}
}
