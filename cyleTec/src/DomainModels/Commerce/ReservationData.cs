/*
 * Holds a customer's reservation or table booking: contact details, the date, the table, party
 * size, duration and a note.
 */
using System;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class ReservationData : ModelBase
    {
        public Guid CustomerId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public DateTime ReservationDate { get; set; }
        public Guid TableId { get; set; }
        public int Pax { get; set; }
        public string Note { get; set; }
        public int Duration { get; set; }
        public bool IsReservation { get; set; }
    }
}
