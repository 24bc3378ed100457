// Stand-in for the Fensalix framework's FilterOperator: written from its callers.
namespace Intersoft.Fensalix.Data.ComponentModel
{
    public enum FilterOperator
    {
        IsEqualTo,
        IsNotEqualTo,
        IsLessThan,
        IsLessThanOrEqualTo,
        IsGreaterThan,
        IsGreaterThanOrEqualTo,
        StartsWith,
        EndsWith,
        Contains,
        DoesNotContain,
        IsContainedIn,
        IsNullOrEmpty,
        IsNull,

        // Other spellings that the app's callers use.
        EqualTo = IsEqualTo,
        GreaterThanOrEqualTo = IsGreaterThanOrEqualTo,
        StringContains = Contains
    }
}
