// Stand-in for the Android host's android.view.LayoutInflater (Mono.Android): reads the few layouts that an app part ships
// (Resources/layout/NAME.xml, embedded as "layout/NAME.xml", in their plainest form: the fragments and custom views the code
// expects a layout to hold, and the views it declares gone); any other layout is not read.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public abstract partial class LayoutInflater : Java.Lang.Object {
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		static int nextFragmentId = 0x7f7f0000;

		protected LayoutInflater (Context context) { Context = context; }

		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Context Context { get; private set; }

		/// <summary>The fragments a layout declared (&lt;fragment&gt;), by the id of the frame that holds each: the fragment that inflated it adds them.</summary>
		internal List<KeyValuePair<int, Android.Support.V4.App.Fragment>> DeclaredFragments { get; } = new List<KeyValuePair<int, Android.Support.V4.App.Fragment>> ();

		// From/Inflate. A layout the app does not ship stands as an empty FrameLayout (FindViewById on it makes the views
		// code asks for), added to root when attachToRoot.
		public static LayoutInflater From (Context context) { return new PlainLayoutInflater (context); }

		/// <summary>Whether the app ships the layout (the one the id names in an R class), so that it is read.</summary>
		public static bool Declares (int resource) { return Find (resource).Key != null; }

		public virtual View Inflate (int resource, ViewGroup root) { return Inflate (resource, root, root != null); }

		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var layout = Find (resource);
			if (layout.Key != null) {
				var element = layout.Value;
				if (element.Name.LocalName == "merge") {
					foreach (var child in element.Elements ())
						root.AddView (Make (child, root.Context, layout.Key));
					return root;
				}
				var made = Make (element, Context ?? root?.Context, layout.Key);
				if (root != null && attachToRoot) {
					root.AddView (made);
					return root;
				}
				return made;
			}
			var view = new global::Android.Widget.FrameLayout (Context ?? root?.Context);
			if (root != null && attachToRoot) {
				root.AddView (view);
				return root;
			}
			return view;
		}

		/// <summary>The view an element stands for (its class: a widget's name or a full name), with its id and children.</summary>
		View Make (XElement element, Context context, Assembly part)
		{
			var name = element.Name.LocalName;
			var id = Id ((string) element.Attribute (android + "id"), part);
			if (name == "fragment") {
				var type = TypeNamed ((string) element.Attribute (android + "name") ?? (string) element.Attribute ("class"));
				var frame = new global::Android.Widget.FrameLayout (context) { Id = id != 0 ? id : nextFragmentId++ };
				DeclaredFragments.Add (new KeyValuePair<int, Android.Support.V4.App.Fragment> (frame.Id, (Android.Support.V4.App.Fragment) Activator.CreateInstance (type)));
				return frame;
			}
			var viewType = TypeNamed (name.Contains (".") ? name : "Android.Widget." + name) ?? TypeNamed ("Android.Views." + name);
			var view = (View) Activator.CreateInstance (viewType, context);
			view.Id = id;
			if ((string) element.Attribute (android + "visibility") == "gone")
				view.Visibility = ViewStates.Gone;
			// Nothing is laid out here: a size the layout gives (dp, at density 1) is the view's size.
			view.Width = Size ((string) element.Attribute (android + "layout_width"));
			view.Height = Size ((string) element.Attribute (android + "layout_height"));
			foreach (var child in element.Elements ())
				((ViewGroup) view).AddView (Make (child, context, part));
			return view;
		}

		static int Size (string dimension)
		{
			int size;
			return dimension != null && int.TryParse (dimension.Replace ("dp", "").Replace ("px", ""), out size) ? size : 0;
		}

		static Type TypeNamed (string name)
		{
			return AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name)).FirstOrDefault (t => t != null);
		}

		/// <summary>The value of "@+id/NAME" in the R classes, the layout's part (or the part it names) first.</summary>
		static int Id (string reference, Assembly part)
		{
			if (string.IsNullOrEmpty (reference))
				return 0;
			var name = reference.Substring (reference.IndexOf ('/') + 1);
			// "@PART:id/NAME" names another part's R class (a library's id: one value on a device, each part's own here).
			int colon = reference.IndexOf (':');
			if (colon > 0)
				part = AppDomain.CurrentDomain.GetAssemblies ().FirstOrDefault (a => a.GetName ().Name == reference.Substring (1, colon - 1).TrimStart ('+')) ?? part;
			var field = new [] { part }.Concat (AppDomain.CurrentDomain.GetAssemblies ())
				.SelectMany (a => NestedOfResource (a, "Id")).Select (t => t.GetField (name, BindingFlags.Public | BindingFlags.Static)).FirstOrDefault (f => f != null);
			return field == null ? 0 : (int) field.GetValue (null);
		}

		/// <summary>The shipped layout for an id: the part whose R class names it and which embeds it, with the layout's root.</summary>
		static KeyValuePair<Assembly, XElement> Find (int resource)
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			if (shipped == null || shippedFrom != assemblies.Length) {
				var found = new Dictionary<int, KeyValuePair<Assembly, XElement>> ();
				foreach (var assembly in assemblies.Where (a => !a.IsDynamic && a.GetManifestResourceNames ().Any (n => n.StartsWith ("layout/"))))
					foreach (var field in NestedOfResource (assembly, "Layout").SelectMany (t => t.GetFields (BindingFlags.Public | BindingFlags.Static)))
						using (var stream = assembly.GetManifestResourceStream ("layout/" + field.Name + ".xml"))
							if (stream != null)
								found [(int) field.GetValue (null)] = new KeyValuePair<Assembly, XElement> (assembly, XDocument.Load (stream).Root);
				shipped = found;
				shippedFrom = assemblies.Length;
			}
			KeyValuePair<Assembly, XElement> layout;
			shipped.TryGetValue (resource, out layout);
			return layout;
		}

		static Dictionary<int, KeyValuePair<Assembly, XElement>> shipped;
		static int shippedFrom;

		static IEnumerable<Type> NestedOfResource (Assembly assembly, string kind)
		{
			Type[] types;
			try { types = assembly.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
			return types.Where (t => t.Name == kind && t.DeclaringType != null && t.DeclaringType.Name == "Resource");
		}

		sealed class PlainLayoutInflater : LayoutInflater {
			public PlainLayoutInflater (Context context) : base (context) { }
		}
	}
}
