/*
 * Holds a log filter made of a message text and six severity switches. LogFilterMetadata lays them
 * out as a form with a General section and a Severity Types section. Each setter stores the value
 * and raises a change notification only when the value differs, so repeated equal assignments stay
 * silent. A new filter starts with every severity switch on and Message null.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    public class LogFilter: ModelBase
    {
        bool _isCritical;
        bool _isDebug;
        bool _isError;
        bool _isInformation;
        bool _isTrace;
        bool _isWarning;
        string _message;

        /// <summary>
        /// The switches are set through the properties, not the fields. Each field defaults to
        /// false and true differs from that, so all six raise a change notification during
        /// construction. Message is left null.
        /// </summary>
        public LogFilter() {
            this.IsInformation = true;
            this.IsCritical = true;
            this.IsDebug = true;
            this.IsError = true;
            this.IsWarning = true;
            this.IsTrace = true;
        }

        public bool IsCritical
        {
            get { return _isCritical; }
            set
            {
                // The same equality guard appears in all seven setters: a notification fires only
                // on a real change.
                if (_isCritical != value)
                {
                    _isCritical = value;
                    OnPropertyChanged("IsCritical");
                }
            }
        }

        public bool IsDebug
        {
            get { return _isDebug; }
            set
            {
                if (_isDebug != value)
                {
                    _isDebug = value;
                    OnPropertyChanged("IsDebug");
                }
            }
        }

        public bool IsError
        {
            get { return _isError; }
            set
            {
                if (_isError != value)
                {
                    _isError = value;
                    OnPropertyChanged("IsError");
                }
            }
        }

        public bool IsInformation
        {
            get { return _isInformation; }
            set
            {
                if (_isInformation != value)
                {
                    _isInformation = value;
                    OnPropertyChanged("IsInformation");
                }
            }
        }

        public bool IsTrace
        {
            get { return _isTrace; }
            set
            {
                if (_isTrace != value)
                {
                    _isTrace = value;
                    OnPropertyChanged("IsTrace");
                }
            }
        }

        public bool IsWarning
        {
            get { return _isWarning; }
            set
            {
                if (_isWarning != value)
                {
                    _isWarning = value;
                    OnPropertyChanged("IsWarning");
                }
            }
        }

        public string Message
        {
            get { return _message; }
            set
            {
                // String != compares by value, so assigning an equal string raises nothing. Going
                // from null to an empty string still counts as a change.
                if (_message != value)
                {
                    _message = value;
                    OnPropertyChanged("Message");
                }
            }
        }

    }

    /// <summary>
    /// Form layout for LogFilter. Each field name below matches a LogFilter property name.
    /// </summary>
    [Form(Title = "Log Filter")]
    public class LogFilterMetadata
    {
        [Section("General")]
        public static GeneralSection General;
        [Section("Severity Types")]
        public static SeveritiesSection Severity;

        /// <summary>
        /// Message is a detail-only text input whose placeholder reads "Message".
        /// </summary>
        public class GeneralSection
        {
            [StringInput(Placeholder="Message")]
            [Layout(Style = LayoutStyle.DetailOnly)]
            public static string Message;
        }

        /// <summary>
        /// Six switches, one for each LogFilter severity flag, listed from Critical down to Trace.
        /// Each caption is the property name without the Is prefix.
        /// </summary>
        public class SeveritiesSection
        {
            [Editor(EditorType.Switch)]
            [Display(Caption="Critical")]
            public bool IsCritical;

            [Editor(EditorType.Switch)]
            [Display(Caption = "Error")]
            public bool IsError;

            [Editor(EditorType.Switch)]
            [Display(Caption = "Warning")]
            public bool IsWarning;

            [Editor(EditorType.Switch)]
            [Display(Caption = "Information")]
            public bool IsInformation;

            [Editor(EditorType.Switch)]
            [Display(Caption = "Debug")]
            public bool IsDebug;

            [Editor(EditorType.Switch)]
            [Display(Caption = "Trace")]
            public bool IsTrace;
        }
    }
}
