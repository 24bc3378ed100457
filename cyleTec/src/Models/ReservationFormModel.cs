using System;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.Models
{
    /// <summary>
    /// The reservation form: who books (an existing customer or a name, phone and e-mail), when, for how many guests, at which table, for how long, and a note.
    /// </summary>
    public class ReservationFormModel : ModelBase
    {
        private Customer _customer;
        public Customer Customer
        {
            get { return _customer; }
            set
            {
                if (!Equals(_customer, value))
                {
                    _customer = value;
                    OnPropertyChanged("Customer");
                }
            }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                if (!Equals(_name, value))
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        private string _email;
        public string Email
        {
            get { return _email; }
            set
            {
                if (!Equals(_email, value))
                {
                    _email = value;
                    OnPropertyChanged("Email");
                }
            }
        }

        private string _phone;
        public string Phone
        {
            get { return _phone; }
            set
            {
                if (!Equals(_phone, value))
                {
                    _phone = value;
                    OnPropertyChanged("Phone");
                }
            }
        }

        private DateTime _reservationDate;
        public DateTime ReservationDate
        {
            get { return _reservationDate; }
            set
            {
                if (!Equals(_reservationDate, value))
                {
                    _reservationDate = value;
                    OnPropertyChanged("ReservationDate");
                }
            }
        }

        private Table _table;
        public Table Table
        {
            get { return _table; }
            set
            {
                if (!Equals(_table, value))
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        private int _pax;
        public int Pax
        {
            get { return _pax; }
            set
            {
                if (!Equals(_pax, value))
                {
                    _pax = value;
                    OnPropertyChanged("Pax");
                }
            }
        }

        private string _note;
        public string Note
        {
            get { return _note; }
            set
            {
                if (!Equals(_note, value))
                {
                    _note = value;
                    OnPropertyChanged("Note");
                }
            }
        }

        private cyleTec.ViewModels.ReservationDuration _duration;
        public cyleTec.ViewModels.ReservationDuration Duration
        {
            get { return _duration; }
            set
            {
                if (!Equals(_duration, value))
                {
                    _duration = value;
                    OnPropertyChanged("Duration");
                }
            }
        }
    }
}
