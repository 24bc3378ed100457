using System.Linq;
using Android.Support.V4.App;
using Intersoft.Fensalix.UI.Android;
using Intersoft.Fensalix.ViewModels;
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

        class PlaceMapFragment : MapFragment<ViewModelBase>
        {
            public PlaceMapFragment() : base(new ViewModelBase()) { }
        }

        // Back from the back stack, the fragment's view is made again with a new map view: that one is the fragment's
        // map and is created.
        [Fact]
        public void AMapFragmentsViewMadeAgainTakesItsNewMapView()
        {
            var activity = new FragmentActivity();
            var fragment = new PlaceMapFragment();
            activity.SupportFragmentManager.BeginTransaction().Add(1, fragment).Commit();
            Assert.True(fragment.MapView.IsCreated);

            activity.SupportFragmentManager.BeginTransaction().Detach(fragment).Commit();
            var newMapView = new MapView(activity) { Id = Resource.Id.Map };
            activity.RegisterView(newMapView);
            activity.SupportFragmentManager.BeginTransaction().Attach(fragment).Commit();

            Assert.Same(newMapView, fragment.MapView);
            Assert.True(newMapView.IsCreated);
        }
    }
}
