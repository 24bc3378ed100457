// Stand-in for the Fensalix framework's UI assembly's friends (the tests reach the internal polyline decoding): written from its callers.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("PointOfSale.Tests")]
