/*
 * Reservation date range choices; D1 to D7 have values 1 to 7, and Custom is 8.
 */
namespace cyleTec.DomainModels.Models
{
    public enum FiterReservationDateRange
    {
        Today,
        D1,
        D2,
        D3,
        D4,
        D5,
        D6,
        D7,
        Custom
    }
}
