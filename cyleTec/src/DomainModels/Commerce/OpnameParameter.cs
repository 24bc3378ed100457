/*
 * Bindable summary of one stock opname for display, carrying its identifiers, creator, dates,
 * group and status style. Most setters store a value and call the base OnPropertyChanged only when
 * it differs. The name, group name and status style setters call it on every assignment, and the
 * StockOpnameId setter stores without calling it. The remaining auto-properties never notify.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class OpnameParameter : EntityBase
    {
        private string _username;
        private Outlet _outlet;
        private string _name;
        private string _groupName;
        private Guid _stockOpnameId;
        private Guid _userId;
        private Guid? _stockOpnameGroupId;
        private DateTime _create;
        private DateTime _opnameDate;
        private StyleAttributes _statusStyle;
        private DateTime? _submitDate;

        public OpnameParameter()
        {
           
        }

        public Guid StockOpnameId
        {
            get { return _stockOpnameId; }
            set
            {
                // Changes here are stored with no OnPropertyChanged call, unlike the neighbouring
                // properties.
                if (_stockOpnameId != value)
                {
                    _stockOpnameId = value;
                }
            }
        }

        public Guid UserId
        {
            get { return _userId; }
            set
            {
                if (_userId != value)
                {
                    _userId = value;
                    OnPropertyChanged("UserId");
                }
            }
        }

        public string CreateBy { get; set; }
        public string UserImage { get; set; }

        public DateTime Create
        {
            get { return _create; }
            set
            {
                if (_create != value)
                {
                    _create = value;
                    OnPropertyChanged("Create");
                }
            }
        }

        public string Name
        {
            get
            {
                return _name;

            }
            set
            {
                if (_name != value)
                {
                    _name = value;
                }
                // Outside the if, so assigning the same name again still raises Name; setting "A"
                // twice raises two notices.
                OnPropertyChanged("Name");
            }
        }

        public string GroupName
        {
            get
            {
                return _groupName;

            }
            set
            {
                if (_groupName != value)
                {
                    _groupName = value;
                }
                OnPropertyChanged("GroupName");
            }
        }

        public Guid? StockOpnameGroupId
        {
            get
            {
                return _stockOpnameGroupId;
            }
            set
            {
                // Lifted comparison on Guid?: null to null raises nothing, and null to a Guid
                // raises once.
                if (_stockOpnameGroupId != value)
                {
                    _stockOpnameGroupId = value;
                    OnPropertyChanged("StockOpnameGroupId");
                }

            }
        }


        public DateTime OpnameDate
        {
            get { return _opnameDate; }
            set
            {
                // DateTime != compares ticks only, so the same instant with a different Kind
                // counts as equal and raises nothing.
                if (_opnameDate != value)
                {
                    _opnameDate = value;
                    OnPropertyChanged("OpnameDate");
                }
            }
        }

        public Guid OutletId { get; set; }    
        /// <summary>
        /// A plain string with no notice, so a view showing it is not told of changes, while
        /// StatusStyle is.
        /// </summary>
        public string Status { get; set; }

        public StyleAttributes StatusStyle
        {
            get
            {
                return _statusStyle;
            }
            set
            {
                // Compared with != for StyleAttributes, then announced regardless of the result,
                // as Name is.
                if (_statusStyle != value)
                {
                    _statusStyle = value;
                }
                OnPropertyChanged("StatusStyle");
            }
        }

        public DateTime? SubmitDate
        {
            get { return _submitDate; }
            set
            {
                // Nullable comparison: clearing a set date to null counts as a change and raises
                // SubmitDate.
                if (_submitDate != value)
                {
                    _submitDate = value;
                    OnPropertyChanged("SubmitDate");
                }
            }
        }
    }
}
