using System.Threading;
using System.Threading.Tasks;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.DomainModels
{
	// The OVO QRIS dialog (PosOvoQrisDialogViewModel) charges and polls through these.
	public partial interface IPaymentRestRepository
	{
		Task<OvoQrisChargeResult> GetOvoQrisChargeUrl(OvoQrisParameter parameter, CancellationTokenSource cts);
		Task<OvoQrisInquryResult> GetOvoQrisInquiry(OvoQrisParameter parameter, CancellationTokenSource cts);
	}
}
