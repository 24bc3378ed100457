// Stand-in for the Fensalix framework's Android assembly's friends (030 overrides 013's internal ResolveContext; the v7 and UI parts use the internal view contexts; the tests reach the internal binding adapter contexts): written from its callers.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Intersoft.Fensalix.Android.v7")]
[assembly: InternalsVisibleTo("Intersoft.Fensalix.UI.Android")]
[assembly: InternalsVisibleTo("Intersoft.Fensalix.UI.Android.v7")]
[assembly: InternalsVisibleTo("PointOfSale.Tests")]
