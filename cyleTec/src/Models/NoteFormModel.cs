/*
 * Wraps a single note string for a form. The Note setter raises a change only when the value
 * differs, and the one-argument constructor goes through it, so passing null raises nothing.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    public class NoteFormModel : ModelBase
    {
        #region Models
        string _note;
        public NoteFormModel()
        {

        }

        public NoteFormModel(string note)
        {
            this.Note = note;
        }

        public string Note
        {
            get { return this._note; }

            set
            {
                if (this._note != value)
                {
                    this._note = value;
                    this.OnPropertyChanged("Note");
                }
            }
        } 
        #endregion
    }

   
}
