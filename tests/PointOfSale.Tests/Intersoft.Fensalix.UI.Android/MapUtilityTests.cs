using System.Linq;
using Intersoft.Fensalix.UI.Android;
using Xunit;

namespace PointOfSale.Tests
{
    public class MapUtilityTests
    {
        [Fact]
        public void DecodePolylineReadsTheDeltasOfEachPoint()
        {
            var points = MapUtility.DecodePolyline("_p~iF~ps|U_ulLnnqC_mqNvxq`@").Points
                .Select(p => (p.Latitude, p.Longitude)).ToList();

            Assert.Equal(new[] { (38.5, -120.2), (40.7, -120.95), (43.252, -126.453) }, points);
        }
    }
}
