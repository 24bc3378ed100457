// Stand-in for the Fensalix chart assembly's friends (the tests reach ChartView's internal palette order): written from its callers.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("PointOfSale.Tests")]
