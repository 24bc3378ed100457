/*
 * Holds a named action with an image source; the two-argument constructor fills both, and the
 * empty one leaves them null.
 */
namespace cyleTec.Models
{
    using cyleTec.DomainModels;

    public class MoreAction : ModelBase
    {
        public MoreAction()
        {

        }

        public MoreAction(string name, string image)
        {
            this.Name = name;
            this.ImageSource = image;
        }

        public string ImageSource
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }
    }
}
