/*
 * Inflates gzip-encoded REST responses in place. When the first Content-Encoding header reads
 * "gzip" in any letter case, Content is replaced by the raw bytes decoded as UTF-8 text; all other
 * responses pass through unchanged.
 */
using Intersoft.Fensalix.RestClient;
using System.Linq;

namespace cyleTec.Infrastructure
{
    public class GZipResponseFilter : GZipFilter, IRestResponseFilter
    {
        public void Filter(IRestResponse response)
        {
            var parameter = response.Headers.Where(o => o.Name == "Content-Encoding").FirstOrDefault();

            if (parameter != null && parameter.Value.ToString().ToLowerInvariant() == "gzip")
            {
                response.Content = Decompress(response.RawBytes);
            }
        }
    }
}
