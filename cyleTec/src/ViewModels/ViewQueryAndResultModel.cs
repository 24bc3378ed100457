/*
 * Holds a query definition and a product collection together as two settable properties.
 */
using System.Collections.Generic;
using Intersoft.AppFramework;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
	public class ViewQueryAndResultModel
	{
		public IQueryDefinition ViewQuery { get; set; }
		public ICollection<Product> Products { get; set; }
	}
}
