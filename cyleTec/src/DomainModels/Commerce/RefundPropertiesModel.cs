/*
 * Extra refund data: who approved it, a nullable discount amount and a code, and a RefundTadaModel
 * holding an id and decimal points.
 */
using System;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
	public class RefundPropertiesModel : ModelBase
	{
        public string ApprovedBy { get; set; }

        public Guid? ApprovedUserId { get; set; }

        public RefundTadaModel RefundTadaModel { get; set; }

        public decimal? DiscountAmount { get; set; }

        public string DiscountCode { get; set; }
	}

    public class RefundTadaModel
    {
        public string Id { get; set; }
        public decimal Point { get; set; }
    }
}
