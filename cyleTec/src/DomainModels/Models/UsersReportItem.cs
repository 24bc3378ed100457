/*
 * Stores one users report row as five string properties, two of them date-named values kept as
 * text. Setters raise the base class's OnPropertyChanged only when the new string differs from the
 * stored one. The protected name-based overrides map the same five names onto those properties,
 * and SetValue writes through the setters so its writes notify as well.
 */
namespace cyleTec.DomainModels.Models
{
    /// <summary>
    /// Class that defines members of the entity UsersReportItem.
    /// </summary>
    public class UsersReportItem : Intersoft.AppFramework.Models.ModelBase
    {
        #region Member Variables
        private string _title;
        /// <summary>
        /// LoggedInDate and LoggedOutDate are plain strings; nothing here parses them or checks
        /// that one comes before the other.
        /// </summary>
        private string _loggedInDate;
        private string _loggedOutDate;
        private string _register;
        private string _outlet;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the UsersReportItem class.
        /// </summary>
        public UsersReportItem()
        {
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Public property to get and set Title.
        /// </summary>
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                // String != compares contents: an equal string raises nothing, while changing to
                // or from null does notify.
                if (_title != value)
                {
					_title = value;					
                    OnPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Public property to get and set Register.
        /// </summary>
        public string Register
        {
            get
            {
                return _register;
            }
            set
            {
                if (_register != value)
                {
					_register = value;					
                    OnPropertyChanged("Register");
                }
            }
        }

        /// <summary>
        /// Public property to get and set Outlet.
        /// </summary>
        public string Outlet
        {
            get
            {
                return _outlet;
            }
            set
            {
                if (_outlet != value)
                {
					_outlet = value;					
                    OnPropertyChanged("Outlet");
                }
            }
        }

        /// <summary>
        /// Public property to get and set LoggedInDate.
        /// </summary>
        public string LoggedInDate
        {
            get
            {
                return _loggedInDate;
            }
            set
            {
                if (_loggedInDate != value)
                {
					_loggedInDate = value;					
                    OnPropertyChanged("LoggedInDate");
                }
            }
        }

        /// <summary>
        /// Public property to get and set LoggedOutDate.
        /// </summary>
        public string LoggedOutDate
        {
            get
            {
                return _loggedOutDate;
            }
            set
            {
                if (_loggedOutDate != value)
                {
					_loggedOutDate = value;					
                    OnPropertyChanged("LoggedOutDate");
                }
            }
        }        
        #endregion

        #region Protected Methods

		/// <summary>
		/// Every property here is a string, so the cast accepts null and clears the property. A
		/// boxed non-string value, such as an int 3, throws InvalidCastException. Unlisted or
		/// differently cased names are ignored.
		/// </summary>
		protected override void SetValue(string propertyName, object value)
		{
			switch (propertyName)
			{
                case "Title":
                    Title = (string)value;
                    break;
                case "LoggedInDate":
                    LoggedInDate = (string)value;
                    break;
                case "LoggedOutDate":
                    LoggedOutDate = (string)value;
                    break;
                case "Register":
                    Register = (string)value;
                    break;
                case "Outlet":
                    Outlet = (string)value;
                    break;
				default:
					break;
			}
		}

		/// <summary>
		/// Returns the string as object for the five listed names; any other name is resolved by
		/// the base class.
		/// </summary>
		protected override object GetValue(string propertyName)
		{
			switch (propertyName)
			{
				case "Title":
					return Title;
				case "LoggedInDate":
					return LoggedInDate;
				case "LoggedOutDate":
					return LoggedOutDate;
				case "Register":
					return Register;
				case "Outlet":
					return Outlet;
				default:
					return base.GetValue(propertyName);
			}
		}
		
		/// <summary>
		/// Returns true for each of the five names the other overrides handle; any other name is
		/// answered by the base class.
		/// </summary>
		protected override bool HasPropertyAccessor(string propertyName)
		{
			switch (propertyName)
			{
                case "Title":
                case "LoggedInDate":
                case "LoggedOutDate":
                case "Register":
                case "Outlet":
                    return true;
				default:
					return base.HasPropertyAccessor(propertyName);
			}
		}

		/// <summary>
		/// All five listed names report typeof(string), which matches the cast SetValue applies.
		/// </summary>
		protected override System.Type GetType(string propertyName)
		{
			switch (propertyName)
			{
                case "Title":
                    return typeof(string);
                case "LoggedInDate":
                    return typeof(string);
                case "LoggedOutDate":
                    return typeof(string);
                case "Register":
                    return typeof(string);
                case "Outlet":
                    return typeof(string);
				default:
					return base.GetType(propertyName);
			}
		}
		#endregion
    }
}
