/*
 * Plain container that holds one simplified order and has no entity metadata.
 */
using cyleTec.DomainModels.Models;
namespace cyleTec.DomainModels.Commerce
{
	public class DtoModelDataSimple
	{
		public OrderSimplified Data { get; set; }
    }
}
