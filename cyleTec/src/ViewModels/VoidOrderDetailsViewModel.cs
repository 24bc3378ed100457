/*
 * Collects a mandatory note before an order line is voided. Navigated stores the line passed in.
 * OK copies Note into the line's properties, then closes with IsVoid true only if the note is not
 * empty. Cancel closes with IsVoid false, so the caller decides whether to void by reading IsVoid
 * after the "Close" notification.
 */
using System.Text;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.ComponentModel;

namespace cyleTec.ViewModels
{
    public class VoidOrderDetailsViewModel : ViewModelBase
    {
        public DelegateCommand OkCommand { get; set; }
        public DelegateCommand CancelCommand { get; set; }

        /// <summary>
        /// Set by Navigated; when it is null, OK does nothing and the screen stays open.
        /// </summary>
        public OrderDetail OrderDetail { get; set; }
        /// <summary>
        /// Result flag the caller checks after Close: true only after OK with a non-empty note.
        /// </summary>
        public bool IsVoid { get; set; }

        protected bool _isNoteVisible;
        public bool IsNoteVisible
        {
            get { return _isNoteVisible; }
            set
            {
                if (_isNoteVisible != value)
                {
                    _isNoteVisible = value;
                    OnPropertyChanged("IsNoteVisible");
                }
            }
        }

        protected bool _isTextNoteVisible;
        public bool IsTextNoteVisible
        {
            get { return _isTextNoteVisible; }
            set
            {
                if (_isTextNoteVisible != value)
                {
                    _isTextNoteVisible = value;
                    OnPropertyChanged("IsTextNoteVisible");
                }
            }
        }

        protected string _noteCaption;
        public string NoteCaption
        {
            get { return _noteCaption; }
            set
            {
                if (_noteCaption != value)
                {
                    _noteCaption = value;
                    OnPropertyChanged("NoteCaption");
                }
            }
        }

        protected string _note;
        public string Note
        {
            get { return _note; }
            set
            {
                if (_note != value)
                {
                    _note = value;
                    OnPropertyChanged("Note");
                }
            }
        }

        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        /// <summary>
        /// The note fields start visible, with the caption taken from the "NotesPlaceHolder"
        /// resource string.
        /// </summary>
        public VoidOrderDetailsViewModel()
        {
            OkCommand = new DelegateCommand(ExecuteOk);
            CancelCommand = new DelegateCommand(ExecuteCancel);

            IsNoteVisible = true;
            IsTextNoteVisible = true;

            NoteCaption = Resources.GetString("NotesPlaceHolder");
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // The as cast yields null for any other payload type, which makes ExecuteOk a no-op.
            OrderDetail = parameter.Data as OrderDetail;
        }

        async void ExecuteOk(object parameter)
        {
            if (OrderDetail != null)
            {
                // The note is written before it is checked, so a rejected empty note still
                // overwrites the line's stored note.
                OrderDetail.OrderDetailPropertiesModel.Note = Note;

                // IsNullOrEmpty accepts whitespace-only text, so a note of spaces passes and voids
                // the line.
                if (string.IsNullOrEmpty(Note))
                {
                    MessagePresenter.Show("Note is required!");
                    IsVoid = false;
                }
                else
                {
                    IsVoid = true;
                    OnPropertyChanged("Close");
                }
            }
        }

        async void ExecuteCancel(object parameter)
        {
            // Cleared explicitly so the caller sees a cancel as "do not void", even after an
            // earlier rejected OK.
            IsVoid = false;
            OnPropertyChanged("Close");
        }
    }
}
