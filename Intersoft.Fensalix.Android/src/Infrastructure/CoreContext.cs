/*
 * Keeps the binding state that every view context shares: a cache of views by name, definitions
 * that only set a value, live binding contexts, and the components found as binding targets.
 * ImportFromBindingProvider splits a provider's definitions into value sets (no Binding) and
 * bindings. ProcessPropertySets applies the value sets. RegisterBindings hands the bindings to
 * BindingManager and records their targets as components. InitializeComponents then walks those
 * components, and UnregisterBindings tears both lists down. Context must be set first, since name
 * lookup, provider resolution and the path-based bindings all read it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;

namespace Intersoft.Fensalix.Android.Infrastructure
{
	// This class is used by all view contexts. It only implements shared functions that should be the same for all context,
	// regardless of the underlying Activity or Fragment mechanism and without relying on the Android Xamarin's platform
	// representation of a Fragment or Activity.
	internal class CoreContext
	{
		/// <summary>
		/// The owning view. The path-based AddBinding overloads and RegisterBindings cast it to
		/// ISupportViewModel, so an owner without that interface gives an InvalidCastException
		/// there.
		/// </summary>
		IViewContext context;
		/// <summary>
		/// Definitions with no Binding. ProcessPropertySets copies each Source once onto the named
		/// view, and nothing tracks it afterwards.
		/// </summary>
		List<BindingDefinition> propertySets;
		List<BindingContext> registeredBindings;
		Dictionary<string, object> registeredComponents;
		/// <summary>
		/// Name-to-view cache shared by FindName and RegisterViewIdentifier.
		/// </summary>
		Dictionary<string, object> viewAlias;
		ViewContext view_context;
		/// <summary>
		/// Null until InitializeComponents meets a component that supports the initialized
		/// property, then true. Nothing here sets it back.
		/// </summary>
		Boolean? isComponentInitialized;

		public CoreContext ()
		{
			PropertySets = new List<BindingDefinition> ();
			RegisteredBindings = new List<BindingContext> ();
			RegisteredComponents = new Dictionary<string, object> ();
			ViewAlias = new Dictionary<string, object> ();
		}

		internal IViewContext Context {
			get { return context; }
			set { context = value; }
		}

		internal List<BindingDefinition> PropertySets {
			get { return propertySets; }
			set { propertySets = value; }
		}

		internal List<BindingContext> RegisteredBindings {
			get { return registeredBindings; }
			set { registeredBindings = value; }
		}

		internal Dictionary<string, object> RegisteredComponents {
			get { return registeredComponents; }
			set { registeredComponents = value; }
		}

		internal Dictionary<string, object> ViewAlias {
			get { return viewAlias; }
			set { viewAlias = value; }
		}

		internal ViewContext ViewContext {
			get { return view_context; }
			set { view_context = value; }
		}

		internal Boolean? IsComponentInitialized {
			get { return isComponentInitialized; }
			set { isComponentInitialized = value; }
		}

		internal void AddBinding (global::Android.Views.View targetView, BindableProperty property, BindingDescription binding)
		{
			RegisteredBindings.Add (AndroidUtility.CreateBindingContext (targetView, property, binding));
		}

		internal void AddBinding (global::Android.Views.View targetView, BindableProperty property, String path)
		{
			// The source is the view model current at this call, not at registration.
			RegisteredBindings.Add (AndroidUtility.CreateBindingContext (targetView, property, new BindingDescription (path, ((ISupportViewModel)Context).ViewModel)));
		}

		internal void AddBinding (global::Android.Views.View targetView, BindableProperty property, String path, BindingMode mode)
		{
			RegisteredBindings.Add (AndroidUtility.CreateBindingContext (targetView, property, new BindingDescription (path, ((ISupportViewModel)Context).ViewModel, mode)));
		}

		internal void AddBinding (String targetViewName, BindableProperty property, BindingDescription binding)
		{
			RegisteredBindings.Add (AndroidUtility.CreateBindingContext (targetViewName, property, binding));
		}

		internal void AddBinding (String targetViewName, BindableProperty property, String path)
		{
			RegisteredBindings.Add (AndroidUtility.CreateBindingContext (targetViewName, property, new BindingDescription (path, ((ISupportViewModel)Context).ViewModel)));
		}

		internal void AddBinding (String targetViewName, BindableProperty property, String path, BindingMode mode)
		{
			RegisteredBindings.Add (AndroidUtility.CreateBindingContext (targetViewName, property, new BindingDescription (path, ((ISupportViewModel)Context).ViewModel, mode)));
		}

		/// <summary>
		/// A cached non-null view is returned as is. A missing or null entry asks IViewService and
		/// stores the answer, null included, so an unfound name is looked up again next time.
		/// </summary>
		internal object FindName (String name)
		{
			object view = null;

			if (ViewAlias.ContainsKey (name))
				view = ViewAlias [name];

			if (view == null) {
				view = ServiceProvider.GetService<IViewService> ().FindName (Context, name);
				ViewAlias [name] = view;
			}

			return view;
		}

		internal T FindName<T> (String name) where T : class
		{
			return FindName (name) as T;
		}

		internal virtual TService GetService<TService> () where TService : class, IService
		{
			return ServiceProvider.GetService<TService> ();
		}

		internal virtual TService GetService<TService> (bool newInstance) where TService : class, IService
		{
			return ServiceProvider.GetService<TService> (newInstance);
		}

		internal void ImportFromBindingProvider (IBindingProvider provider)
		{
			// A null provider falls back to the ImportBinding attribute on the owner's type. If
			// that also yields nothing, the import does nothing.
			if (provider == null)
				provider = ResolveBindingProvider ();
			
			if (provider != null) {
				System.Collections.IEnumerable bindings = provider.GetBindings ();
				
				// Every enumerated element must be a BindingDefinition, or the implicit foreach
				// cast throws.
				foreach (BindingDefinition definition in bindings) {
					if (definition.Binding == null) {
						PropertySets.Add (definition);
					} else {
						// A target name wins over a target object. A definition with a binding but
						// neither a name nor a View target is dropped.
						if (!String.IsNullOrEmpty (definition.TargetName)) {
							AddBinding (definition.TargetName, definition.Property, definition.Binding);
						} else if (definition.Target is global::Android.Views.View) {
							AddBinding ((global::Android.Views.View)definition.Target, definition.Property, definition.Binding);
						}
					}
				}
			}
		}

		internal IBindingProvider ResolveBindingProvider ()
		{
			// Inherited attributes count, but only the first one found is used. Its BindingType is
			// created through its parameterless constructor, and a type that is not an
			// IBindingProvider gives null.
			object[] attributes = Context.GetType ().GetCustomAttributes (typeof (ImportBindingAttribute), true);
			if (attributes.Length > 0) {
				object attribute = attributes.ElementAt (0);
				ImportBindingAttribute importBindingAttribute = attribute as ImportBindingAttribute;
				
				if (importBindingAttribute != null)
					return System.Activator.CreateInstance (importBindingAttribute.BindingType) as IBindingProvider;
			}
			
			return null;
		}

		internal void ProcessPropertySets ()
		{
			foreach (var set in PropertySets) {
				// Value sets whose target name resolves to no View are skipped.
				var target = FindName<global::Android.Views.View> (set.TargetName);
				if (target != null)
					target.SetPropertyValue (set.Property, set.Source);
			}
		}
        
		internal void RegisterBindings ()
		{
			// Clearing earlier registrations for this owner first keeps a repeated call from
			// registering the same bindings twice.
			BindingManager.Unregister (Context);

			BindingAdapter.Initializing = true;
			foreach (BindingContext context in RegisteredBindings) {
				// A binding with no source defaults to the owner's view model as it is at this
				// point.
				if (context.Binding.Source == null)
					context.Binding.Source = ((ISupportViewModel)Context).ViewModel;

				// Register the binding.
				BindingManager.Register (Context, context);

				// If the target is accessible, register it as a registered component
				// by default. This behavior is being used in the view lifecycle process
				// in order to initialize any possible component available in the view.
				if (context.Target != null && !RegisteredComponents.ContainsKey (context.TargetName))
					RegisteredComponents.Add (context.TargetName, context.Target);
			}
			BindingAdapter.Initializing = false;

			// Initialize the context bindings that can be initialized
			BindingManager.Register (Context);
		}
        
		internal void InitializeComponents ()
		{
			var components = RegisteredComponents;
			foreach (KeyValuePair<string, object> component in components) {
				// Check if the component supports the IsComponentInitialized.
				var targetType = component.Value.GetType ();
				var bindingAdapter = BindingManager.GetBindingAdapter (targetType);

				if (bindingAdapter != null && bindingAdapter.IsPropertySupported (BindableProperties.IsComponentInitializedProperty, false)) {
					// Notify the component that its initialize phase has reached this point.
					IsComponentInitialized = new Nullable<Boolean> (true);
					component.Value.SetPropertyValue (BindableProperties.IsComponentInitializedProperty, true);
				}
			}
		}

		/// <summary>
		/// Unlike FindName, which overwrites null entries, this never replaces an existing entry,
		/// even one holding null.
		/// </summary>
		internal void RegisterViewIdentifier (String id, object view)
		{
			if (!ViewAlias.ContainsKey (id)) {
				ViewAlias.Add (id, view);
			}
		}
        
		/// <summary>
		/// Each binding is released on its own before the owner-wide release. PropertySets and
		/// ViewAlias stay, so the value sets and cached views survive.
		/// </summary>
		internal void UnregisterBindings ()
		{
			foreach (BindingContext context in RegisteredBindings) {
				// Unregister each binding individually.
				BindingManager.Unregister (Context, context);
			}
			
			// Unregister remaining bindings.
			BindingManager.Unregister (Context);
			RegisteredBindings.Clear ();

			RegisteredComponents.Clear ();
		}
	}
}
