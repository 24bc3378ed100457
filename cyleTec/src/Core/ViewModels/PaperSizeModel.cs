using cyleTec.Models;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// A PaperSizeModel is responsible for presenting a PaperSize to user. 
    /// </summary>
    public class PaperSizeModel : ModelBase
    {
        /// <summary>
        /// Shared static instances: comparisons such as == PaperSizeModel.Wide are reference
        /// checks. A different object with "80mm" would not match, and changing a property here
        /// changes it for every user.
        /// </summary>
        public static PaperSizeModel Narrow = new PaperSizeModel { Name = "58mm", Value = "58mm" };
        public static PaperSizeModel Wide = new PaperSizeModel { Name = "80mm", Value = "80mm" };

        private string _name;
        private string _value;

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [Required]
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;

                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Gets or sets the paper size value.
        /// </summary>
        [Required]
        public string Value
        {
            get { return _value; }
            set
            {
                if (_value != value)
                {
                    _value = value;

                    OnPropertyChanged("Value");
                }
            }
        }
    }
}
