using System;

namespace cyleTec.Models
{
    /// <summary>
    /// One tile of the payment type picker (cash, card, e-wallets): its caption, its image and whether it is the chosen one.
    /// </summary>
    public class PaymentTypeGroup : ModelBase
    {
        public PaymentTypeGroup()
        {
        }

        public PaymentTypeGroup(string name, string image)
        {
            Name = name;
            Image = image;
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

        private string _image;
        public string Image
        {
            get { return _image; }
            set
            {
                if (!Equals(_image, value))
                {
                    _image = value;
                    OnPropertyChanged("Image");
                }
            }
        }

        /// <summary>The image's file name under the name the apps' payment fragments read (036/037 PaymentTypeGroupFragment).</summary>
        public string ImageSource
        {
            get { return Image; }
            set { Image = value; }
        }

        private bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set
            {
                if (!Equals(_selected, value))
                {
                    _selected = value;
                    OnPropertyChanged("Selected");
                }
            }
        }
    }
}
