using Android.Content.Res;
using Android.Support.V4.App;

namespace Intersoft.Fensalix.UI.Android
{
	public interface IMapFragment
	{
		void OnMapReady();
	}

	// MapType enum for specifying the type of the Google Map
	public enum MapType
	{
		/// <summary>
		/// None is declared first, so an unset MapType is None.
		/// </summary>
		None,
		Normal,
		Satellite,
		Terrain,
		Hybrid
	}
}
