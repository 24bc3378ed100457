/*
 * NFC view model contract: it receives each detected card and the result of writing
 * DataToBeWritten.
 */
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
	public interface INfcViewModel
	{
		string DataToBeWritten { get; set; }

		Task OnCardDetected(string id, string data, string privateKey);

		void OnWriteResult(bool result);
	}
}
