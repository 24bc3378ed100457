/*
 * Holds compressed synchronization data as a string in one settable property.
 */
namespace cyleTec.ViewModels
{
    public class CompressSynchronizationResult
    {
        public string CompressedData { get; set; }
    }
}
