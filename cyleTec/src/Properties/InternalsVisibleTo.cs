// Written for the tests: the order calculation's inputs (the cart's discounts, applied tax, the settings) are internal to 035; the tests set them.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("PointOfSale.Tests")]
