// Stand-in for the Android host's listener-to-event helper of the binding generator (Mono.Android): plain, with no Java VM behind it.
using System;

namespace Java.Interop {
	public static class EventHelper {
		// Keeps one implementor per source: the first handler creates it and hands it to the setter.
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || !(implementor.Target is TImplementor)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			} else
				impl = (TImplementor) implementor.Target;
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor == null ? null : implementor.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
