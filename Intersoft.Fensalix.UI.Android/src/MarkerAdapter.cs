/*
 * Keeps Google Maps pins in step with a collection of arbitrary item objects and fills the map's
 * info window from those items. Setting the collection adds one pin per item and stores it in a
 * dictionary keyed by the item. Collection-change and per-item property-change events then add,
 * remove or update pins. Title, snippet, position, icon and info-window image are all read from
 * the items through member paths in the map's MarkerBindingDescription. Pin taps and info-window
 * taps are routed to commands or navigation read from MapView properties. Dispose undoes the map
 * hooks that the constructor set up.
 */
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.UI.Core;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Windows.Input;

namespace Intersoft.Fensalix.UI.Android
{
	/// <summary>
	/// A class that provides the custom rendering for the MapView and the associated map markers.
	/// </summary>
	public class MarkerAdapter : Java.Lang.Object, GoogleMap.IInfoWindowAdapter
	{
		/// <summary>
		/// The item collection most recently passed to SetMarkers, or null after Dispose; it is
		/// read back when a Reset notification or a pin lookup needs the current items.
		/// </summary>
		private IEnumerable<object> markers;
		/// <summary>
		/// Maps each attached item to the pin created for it; items attached while GoogleMap was
		/// null never get an entry here.
		/// </summary>
		private Dictionary<object, Marker> internalMarkers;
		/// <summary>
		/// Cache for the MarkerBindingDescription property, filled on the first read that finds a
		/// MapView.
		/// </summary>
		private MarkerBindingDescription markerBindingDescription;

		private MapView mapView;
        private View infoWindowView;

        /// <summary>
        /// Used to resolve drawable names into resource ids and, in OnInfoWindowClick, to reach the
        /// view model.
        /// </summary>
        private Context Context
		{
			get
			{
				return this.MapView != null ? this.MapView.Context : null;
			}
		}

		private MapView MapView
		{
			get
			{
				return this.mapView;
			}
			set
			{
				this.mapView = value;
			}
		}

        private GoogleMap GoogleMap
		{
			get
			{
				return this.MapView != null ? this.MapView.GoogleMap : null;
			}
		}

		/// <summary>
		/// After the first non-null value is fetched from the MapView it is kept, and later reads
		/// do not query the map property again.
		/// </summary>
		private MarkerBindingDescription MarkerBindingDescription
		{
			get
			{
				if (this.markerBindingDescription == null && this.MapView != null)
					this.markerBindingDescription = this.MapView.GetPropertyValue<MarkerBindingDescription>(MapProperties.MarkerBindingDescriptionProperty);

				return this.markerBindingDescription;
			}
		}

		private NavigationTarget MarkerNavigationTarget
		{
			get
			{
				return this.MapView != null ? this.MapView.GetPropertyValue<NavigationTarget>(MapProperties.MarkerNavigationTargetProperty) : null;
			}
		}

		private ICommand MarkerNavigateCommand
		{
			get
			{
				return this.MapView != null ? this.MapView.GetPropertyValue<ICommand>(MapProperties.MarkerNavigateCommandProperty) : null;
			}
		}

		private ICommand ClickMarkerCommand
		{
			get
			{
				return this.MapView != null ? this.MapView.GetPropertyValue<ICommand>(MapProperties.ClickMarkerCommandProperty) : null;
			}
		}

		/// <summary>
		/// Created lazily on first access, so readers never see a null dictionary.
		/// </summary>
		private Dictionary<object, Marker> InternalMarkers
		{
			get
			{
				if (this.internalMarkers == null)
					this.internalMarkers = new Dictionary<object, Marker>();

				return this.internalMarkers;
			}
		}

		private IEnumerable<object> Markers
		{
			get
			{
				return this.markers;
			}

			set
			{
				// The comparison is by reference, so passing the same collection instance again
				// does nothing and does not rebuild the pins.
				if (this.markers != value)
				{
					// Every old pin is removed from the map and its item's handlers are dropped
					// before the new collection is attached, so no pin outlives its collection.
					if (this.markers != null)
					{
						foreach (var obj in this.markers)
							DetachMarker(obj);

						var oldChangeNotifier = this.markers as INotifyCollectionChanged;

						if (oldChangeNotifier != null)
							oldChangeNotifier.CollectionChanged -= OnMarkersCollectionChanged;
					}

					this.markers = value;

					// With a null value the map ends up empty; otherwise each item gets a pin, and
					// the map keeps following the collection when it raises CollectionChanged.
					if (this.markers != null)
					{
						foreach (var obj in this.markers)
							AttachMarker(obj);

						var newChangeNotifier = this.markers as INotifyCollectionChanged;

						if (newChangeNotifier != null)
							newChangeNotifier.CollectionChanged += OnMarkersCollectionChanged;
					}
                }
            }
        }

        /// <summary>
        /// Registers this instance as the map's info window adapter and subscribes to pin and
        /// info-window taps; if the map view has no GoogleMap yet, none of these hooks are made.
        /// </summary>
        public MarkerAdapter(MapView mapView)
		{
            this.MapView = mapView;

			GoogleMap googleMap = this.GoogleMap;

            if (googleMap != null)
            {
                googleMap.SetInfoWindowAdapter(this);
                googleMap.MarkerClick += OnMarkerClick;
                googleMap.InfoWindowClick += OnInfoWindowClick;
            }
        }

		/// <summary>
		/// Sets the markers to be displayed on the map.
		/// </summary>
		/// <param name="markers">The collection of markers to display.</param>
		public void SetMarkers(IEnumerable<object> markers)
		{
			this.Markers = markers;
		}

		/// <summary>
		/// Finds the item whose pin has the same Id as the given pin by walking the current
		/// collection in order, and returns null when no item matches.
		/// </summary>
		private object GetMarkerDefinition(Marker marker)
		{
			foreach (var obj in this.Markers)
			{
				if (this.InternalMarkers[obj].Id == marker.Id)
					return obj;
			}

			return null;
		}

		/// <summary>
		/// Builds a pin from the item's title, detail, icon and position, records it under the item
		/// as key, and listens for property changes on items that raise them.
		/// </summary>
		private void AttachMarker(object obj)
		{
			Marker m = null;

            GoogleMap googleMap = this.GoogleMap;
            // With no map there is nothing to draw on, so the item is neither recorded nor
            // subscribed.
            if (googleMap == null)
                return;

            m = googleMap.AddMarker(new MarkerOptions()
                .SetTitle(this.GetTitle(obj))
                .SetSnippet(this.GetDetail(obj))
                .SetIcon(this.GetMarkerIcon(obj))
                .SetPosition(this.GetPosition(obj)));

            // The indexer assignment replaces any entry already stored for an equal key rather
            // than throwing.
            this.InternalMarkers[obj] = m;

            var notifiable = obj as INotifyPropertyChanged;
            if (notifiable != null)
                notifiable.PropertyChanged += OnMarkerPropertyChanged;
        }

        /// <summary>
        /// Removes the item's pin from the map, stops listening for its property changes and
        /// forgets the item; for an untracked item only the unsubscribe is attempted.
        /// </summary>
        private void DetachMarker(object obj)
        {
            Marker m = null;

            if (this.InternalMarkers.ContainsKey(obj))
            {
                m = this.InternalMarkers[obj];

                if (m != null)
                    m.Remove();
            }

            var notifiable = obj as INotifyPropertyChanged;
            if (notifiable != null)
                notifiable.PropertyChanged -= OnMarkerPropertyChanged;

            // Dictionary.Remove returns false for a missing key instead of throwing, so this line
            // also works for untracked items.
            this.InternalMarkers.Remove(obj);
        }

        private void OnMarkersCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Old items are detached before new ones are attached, so a Replace or Move of the
            // same item ends with one pin. A Reset detaches every tracked pin and attaches the
            // collection's current items.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // The keys are copied into a list first because DetachMarker removes entries from
                // the dictionary while this loop runs.
                foreach (var obj in new List<object>(this.InternalMarkers.Keys))
                    this.DetachMarker(obj);

                if (this.Markers != null)
                {
                    foreach (var obj in this.Markers)
                        this.AttachMarker(obj);
                }

                return;
            }

            if (e.OldItems != null)
            {
                foreach (var obj in e.OldItems)
                    this.DetachMarker(obj);
            }

            if (e.NewItems != null)
            {
                foreach (var obj in e.NewItems)
                    this.AttachMarker(obj);
            }
        }

        /// <summary>
        /// Updates only the pin attribute that depends on the changed property, so other attributes
        /// of the pin keep their values.
        /// </summary>
        private void OnMarkerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var mapObjectsDescriptor = this.MarkerBindingDescription;

            if (mapObjectsDescriptor == null || sender == null)
                return;

            // Items without a recorded pin are ignored.
            if (!this.InternalMarkers.ContainsKey(sender))
                return;

            var marker = this.InternalMarkers[sender];

            // Property names are compared against the configured member paths; for example, with
            // DisplayMemberPath "Name", a change to Name refreshes only the pin's title.
            if (e.PropertyName == mapObjectsDescriptor.DisplayMemberPath)
            {
                marker.Title = this.GetTitle(sender);
            }
            else if (e.PropertyName == mapObjectsDescriptor.DetailMemberPath)
            {
                marker.Snippet = this.GetDetail(sender);
            }
            else if (e.PropertyName == mapObjectsDescriptor.PositionMemberPath)
            {
                marker.Position = this.GetPosition(sender);
            }
            else if (e.PropertyName == mapObjectsDescriptor.MarkerColorMemberPath ||
                    e.PropertyName == mapObjectsDescriptor.MarkerImageMemberPath)
            {
                // Color and image changes both rebuild the icon, because GetMarkerIcon gives the
                // image precedence and uses the color only as a fallback.
                marker.SetIcon(this.GetMarkerIcon(sender));
            }
        }

        /// <summary>
        /// Lets ClickMarkerCommand decide whether the map's own tap behaviour, including showing
        /// the info window, still runs.
        /// </summary>
        private void OnMarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
        {
            var marker = this.GetMarkerDefinition(e.Marker);
            var command = this.ClickMarkerCommand;
            bool handled = false;

            if (command != null)
            {
                var eventArgs = new ClickMarkerCommandArgs(marker);
                // CanShowCallout starts as true so that a command which does not touch it leaves
                // the default behaviour in place.
                eventArgs.CanShowCallout = true;

                if (command.CanExecute(eventArgs))
                {
                    command.Execute(eventArgs);
                    // A command that sets CanShowCallout to false marks the tap as handled, and
                    // the map then shows no callout.
                    handled = !eventArgs.CanShowCallout;
                }
            }
            
            // When there is no command, or CanExecute returns false, handled stays false and the
            // map acts as usual.
            e.Handled = handled;
        }

        /// <summary>
        /// A tapped info window either navigates to MarkerNavigationTarget or runs
        /// MarkerNavigateCommand, and the target takes precedence.
        /// </summary>
        private void OnInfoWindowClick(object sender, GoogleMap.InfoWindowClickEventArgs e)
        {
            var item = this.GetMarkerDefinition(e.Marker);
            var target = this.MarkerNavigationTarget;
            var command = this.MarkerNavigateCommand;

            // When a target is set, the command is never run, even if the context or view model
            // turns out to be unsuitable and the method returns early.
            if (target != null)
            {
                var viewModel = this.Context as ISupportViewModel;

                if (viewModel == null)
                    return;

                var navigable = viewModel.ViewModel as INavigable;

                if (navigable == null)
                    return;

                // A clone is navigated to, so the shared target's Parameter is not overwritten
                // with this item's data.
                var clonedTarget = target.Clone();
                clonedTarget.Parameter.Data = item;
                clonedTarget.Parameter.NavigationMode = NavigationMode.New;

                navigable.NavigationService.Navigate(clonedTarget);

                return;
            }

            // Reached only when no navigation target is configured.
            if (command != null)
            {
                var args = new MarkerNavigateCommandArgs(item);

                if (command.CanExecute(args))
                    command.Execute(args);
            }
        }

        /// <summary>
        /// Releases the resources used by the current instance of the <see cref="MarkerAdapter"/> class and
        /// optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
		{
			// base.Dispose runs first, and then the GoogleMap is read again from the map view to
			// remove the hooks.
			base.Dispose(disposing);

			GoogleMap googleMap = this.GoogleMap;

            if (googleMap != null)
            {
                googleMap.SetInfoWindowAdapter(null);
                googleMap.MarkerClick -= OnMarkerClick;
                googleMap.InfoWindowClick -= OnInfoWindowClick;
                // Also turns off the map's my-location layer.
                googleMap.MyLocationEnabled = false;
            }

			// Going through the setter removes every pin and unsubscribes from the collection and
			// its items.
			this.Markers = null;
		}

		/// <summary>
		/// When there is no binding description, the item's ToString() becomes the title; when one
		/// exists but DisplayMemberPath is empty or resolves to null, the title is null.
		/// </summary>
		private string GetTitle(object obj)
		{
			string title = null;

			if (obj != null)
			{
                MarkerBindingDescription markerBindingDescription = this.MarkerBindingDescription;

                if (markerBindingDescription != null)
                {
                    string titleBinding = markerBindingDescription.DisplayMemberPath;

                    if (!String.IsNullOrEmpty(titleBinding))
                    {
                        var value = obj.GetPropertyPathValue(titleBinding);

                        if (value != null)
                            title = value.ToString();
                    }
                }
                else
                    title = obj.ToString();
            }

            return title;
		}

		/// <summary>
		/// Unlike GetTitle, this has no ToString() fallback: with no description or no detail path
		/// the snippet is null.
		/// </summary>
		private string GetDetail(object obj)
		{
			string detail = null;

            var markerBindingDescription = this.MarkerBindingDescription;

            if (markerBindingDescription != null)
            {
                string detailBinding = markerBindingDescription.DetailMemberPath;

                if (!String.IsNullOrEmpty(detailBinding))
                {
                    var value = obj.GetPropertyPathValue(detailBinding);

                    if (value != null)
                        detail = value.ToString();
                }
            }

            return detail;
        }

		/// <summary>
		/// Reads either a Location, whose Coordinate is used, or a LocationCoordinate directly from
		/// PositionMemberPath.
		/// </summary>
		private LatLng GetPosition(object obj)
		{
            // Default of latitude 0, longitude 0, returned whenever no usable coordinate is found.
            var position = new LatLng(0, 0);

            var markerBindingDescription = this.MarkerBindingDescription;

            if (markerBindingDescription != null)
            {
                string positionBinding = markerBindingDescription.PositionMemberPath;

                if (!String.IsNullOrEmpty(positionBinding))
                {
                    LocationCoordinate coordinate = null;

                    var value = obj.GetPropertyPathValue(positionBinding);
                    // The is-check already rules out null, so the null check after the as-cast
                    // always passes.
                    if (value is Location)
                    {
                        var location = value as Location;

                        if (location != null)
                            coordinate = location.Coordinate;
                    }
                    else
                        coordinate = value as LocationCoordinate;

                    if (coordinate != null)
                    {
                        position = new LatLng(coordinate.Latitude, coordinate.Longitude);
                    }
                }
            }

            return position;
        }

		/// <summary>
		/// Resolves a pin icon from MarkerImageMemberPath first, and falls back to a tinted default
		/// pin from MarkerColorMemberPath.
		/// </summary>
		private BitmapDescriptor GetMarkerIcon(object obj)
		{
			BitmapDescriptor icon = null;

            var markerBindingDescription = this.MarkerBindingDescription;

            if (markerBindingDescription != null)
            {
                // An image value may be a positive resource id, non-empty image bytes, a URI
                // string that is loaded as a bitmap, or a drawable name.
                string imageBinding = markerBindingDescription.MarkerImageMemberPath;

                if (!String.IsNullOrEmpty(imageBinding))
                {
                    var value = obj.GetPropertyPathValue(imageBinding);

                    // Non-positive ids such as 0 are ignored and leave the icon null, so the color
                    // fallback applies.
                    if (value is int)
                    {
                        int resourceId = (int)value;

                        if (resourceId > 0)
                            icon = BitmapDescriptorFactory.FromResource(resourceId);
                    }
                    else if (value is byte[])
                    {
                        var imageBytes = value as byte[];

                        if (imageBytes.Length > 0)
                        {
                            var bitmap = BitmapUtility.LoadBitmap(imageBytes);

                            if (bitmap != null)
                                icon = BitmapDescriptorFactory.FromBitmap(bitmap);
                        }
                    }
                    else if (value is string)
                    {
                        string imageString = value.ToString();

                        if (imageString.IsUri())
                        {
                            var bitmap = BitmapUtility.LoadBitmap(imageString);

                            if (bitmap != null)
                                icon = BitmapDescriptorFactory.FromBitmap(bitmap);
                        }
                        else if (!String.IsNullOrEmpty(imageString))
                        {
                            // The extension is stripped before lookup, so "pin.png" is looked up
                            // as the drawable named "pin".
                            int resourceId = AndroidUtility.GetResourceIdFromResourceString(this.Context, System.IO.Path.GetFileNameWithoutExtension(imageString), "drawable");

                            if (resourceId > 0)
                                icon = BitmapDescriptorFactory.FromResource(resourceId);
                        }
                    }
                }
            }

            // Used only when the image path yielded nothing, for example an empty byte array or an
            // unresolved drawable name.
            if (icon == null && markerBindingDescription != null)
            {
                string colorBinding = markerBindingDescription.MarkerColorMemberPath;

                if (!String.IsNullOrEmpty(colorBinding))
                {
                    float hue = 0;
                    // Any value that is not a MarkerColors, including null, leaves color null, so
                    // hue stays 0 and a default pin is still created.
                    var color = obj.GetPropertyPathValue(colorBinding) as MarkerColors?;

                    if (color != null)
                    {
                        // Red maps to hue 0, Green to 120 and Blue to 270; any other enum value
                        // keeps hue 0.
                        switch (color.Value)
                        {
                            case Intersoft.Fensalix.UI.Core.MarkerColors.Red:
                                hue = 0;
                                break;
                            case Intersoft.Fensalix.UI.Core.MarkerColors.Green:
                                hue = 120;
                                break;
                            case Intersoft.Fensalix.UI.Core.MarkerColors.Blue:
                                hue = 270;
                                break;
                        }
                    }

                    // Reached whenever a color path is configured; with no color path and no
                    // image, the method returns null.
                    icon = BitmapDescriptorFactory.DefaultMarker(hue);
                }
            }

            return icon;
		}

        /// <summary>
        /// Applies the same image resolution as GetMarkerIcon but to ImageMemberPath, and returns a
        /// raw resource id (int) or a Bitmap for an ImageView instead of a map descriptor;
        /// otherwise it returns null.
        /// </summary>
        private object GetImage(object obj)
		{
			object image = null;

            var markerBindingDescription = this.MarkerBindingDescription;

            if (markerBindingDescription != null)
            {
                string imageBinding = markerBindingDescription.ImageMemberPath;

                if (!String.IsNullOrEmpty(imageBinding))
                {
                    var value = obj.GetPropertyPathValue(imageBinding);

                    if (value is int)
                    {
                        int resourceId = (int)value;

                        if (resourceId > 0)
                            image = resourceId;
                    }
                    else if (value is byte[])
                    {
                        var imageBytes = value as byte[];

                        if (imageBytes.Length > 0)
                        {
                            var bitmap = BitmapUtility.LoadBitmap(imageBytes);

                            if (bitmap != null)
                                image = bitmap;
                        }
                    }
                    else if (value is string)
                    {
                        string imageString = value.ToString();

                        if (imageString.IsUri())
                        {
                            var bitmap = BitmapUtility.LoadBitmap(imageString);

                            if (bitmap != null)
                                image = bitmap;
                        }
                        else if (!String.IsNullOrEmpty(imageString))
                        {
                            int resourceId = AndroidUtility.GetResourceIdFromResourceString(this.Context, System.IO.Path.GetFileNameWithoutExtension(imageString), "drawable");

                            if (resourceId > 0)
                                image = resourceId;
                        }
                    }
                }
            }

            return image;
		}

		/// <summary>
		/// Builds map bounds from the current positions of all recorded pins, so position updates
		/// from OnMarkerPropertyChanged are reflected.
		/// </summary>
		internal MapRectBounds GetRecommendedMapRect()
		{
            // With no collection set there are no bounds to suggest, so null is returned.
            if (this.Markers == null)
                return null;

            var coordinates = new List<LocationCoordinate>();

            if (this.Markers != null && this.InternalMarkers != null)
            {
                // Pins are read from the dictionary rather than the collection, so items that
                // never got a pin do not contribute.
                foreach (var marker in this.InternalMarkers.Values)
                {
                    var position = marker.Position;

                    var coordinate = new LocationCoordinate(position.Latitude, position.Longitude);
                    coordinates.Add(coordinate);
                }
            }

            var mapRect = MapRectBounds.Create(coordinates);

            return mapRect;
        }

        /// <summary>
        /// Gets and sets the container View that displays the contents of the map marker when a Marker is clicked.
        /// </summary>
        public View InfoWindowView
        {
            get
            {
                return this.infoWindowView;
            }
            set
            {
                this.infoWindowView = value;
            }
        }

        /// <summary>
        /// Returns the window to be displayed for the specified GoogleMap.Marker.
        /// </summary>
        /// <param name="marker">The map marker.</param>
        /// <returns>View.</returns>
        public View GetInfoWindow(Marker marker)
		{
			// A null frame tells Google Maps to draw its default window frame and ask
			// GetInfoContents for the contents.
			return null;
		}

		/// <summary>
		/// Returns the contents to be displayed in the window for the specified GoogleMap.Marker.
		/// </summary>
		/// <param name="marker">The map marker.</param>
		/// <returns>View.</returns>
		public View GetInfoContents(Marker marker)
		{
			// When InfoWindowView is null, null is returned and the map shows its default title
			// and snippet window.
			View view = this.InfoWindowView;

			// The tapped pin is mapped back to its item, and the title, detail and image are
			// resolved from that item.
			if (view != null)
			{
                object definition = this.GetMarkerDefinition(marker);

                var titleLabel = this.GetTitleLabel(this.InfoWindowView);

                if (titleLabel != null)
                    titleLabel.Text = this.GetTitle(definition);

                var detailLabel = this.GetDetailLabel(this.InfoWindowView);

                if (detailLabel != null)
                    detailLabel.Text = this.GetDetail(definition);

                var imageView = this.GetImageView(this.InfoWindowView);

                if (imageView != null)
                {
                    var image = this.GetImage(definition);

                    // An int from GetImage is a resource id, while a Bitmap was already loaded
                    // from bytes or a URI.
                    if (image is int)
                    {
                        int resourceId = (int)image;
                        imageView.SetImageResource(resourceId);
                    }
                    else if (image is Bitmap)
                    {
                        var bitmap = (Bitmap)image;
                        imageView.SetImageBitmap(bitmap);
                    }
                    else
                        imageView.SetImageDrawable(null);
                }

                var descriptor = this.MarkerBindingDescription;
                // Item bindings are applied after the fixed labels and image, so a binding that
                // targets one of those views overrides the value just written.
                if (descriptor != null && descriptor.ItemBindings.Count > 0)
                {
                    foreach (var binding in descriptor.ItemBindings)
                    {
                        // Each binding names a child view; names that are not found in the info
                        // window are skipped.
                        var target = this.InfoWindowView.FindName(binding.TargetName);

                        if (target != null)
                            target.SetPropertyValue(binding.Property, binding.GetEffectiveValue(definition));
                    }
                }
            }

            // The same view instance is filled again for every tapped marker; an image missing
            // for this item is cleared rather than kept from the previous marker.
            return this.InfoWindowView;
		}

        /// <summary>
        /// The info window view itself is used when it is a TextView; otherwise a child named
        /// "Text1" is tried, then one named "TitleTextLabel".
        /// </summary>
        private TextView GetTitleLabel(View view)
        {
            var label = view as TextView;

            if (label == null)
            {
                label = view.FindName<TextView>("Text1");

                if (label == null)
                    label = view.FindName<TextView>("TitleTextLabel");
            }

            return label;
        }

        private TextView GetDetailLabel(View view)
        {
            // Tries "Text2" first, then "DetailTextLabel".
            var label = view.FindName<TextView>("Text2");

            if (label == null)
                label = view.FindName<TextView>("DetailTextLabel");

            return label;
        }

        /// <summary>
        /// Same lookup order as GetTitleLabel: the view itself if it is an ImageView, then "Icon",
        /// then "ImageView".
        /// </summary>
        private ImageView GetImageView(View view)
        {
            var imageView = view as ImageView;

            if (imageView == null)
            {
                imageView = view.FindName<ImageView>("Icon");

                if (imageView == null)
                    imageView = view.FindName<ImageView>("ImageView");
            }

            return imageView;
        }
    }
}
