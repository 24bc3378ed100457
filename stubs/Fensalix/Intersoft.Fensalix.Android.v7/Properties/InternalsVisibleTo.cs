// Stand-in for the Fensalix framework's app-compat assembly's friends (031's MapFragment makes its own fragment context through the internal Context<,>, FragmentSupportContextV7 and GetViewContext; the tests tap rows through the adapter's internal OnItemClick): written from its callers.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Intersoft.Fensalix.UI.Android.v7")]
[assembly: InternalsVisibleTo("PointOfSale.Tests")]
