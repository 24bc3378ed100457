using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Commerce
{
    // The modifier picker (ProductModifierViewModel) rebuilds the description
    // from the selection count each time a modifier is tapped.
    public partial class Modifier
    {
        private string _description;

        /// <summary>
        /// UI-only text of the current pick, never persisted.
        /// </summary>
        [IgnoreDataMember]
        public string Description
        {
            get { return _description; }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// The name, led by the count when more than one is picked: "Cheese", "2x Cheese".
        /// </summary>
        public string ConstructDescription()
        {
            if (this.Count > 1)
                return this.Count + "x " + this.Name;
            return this.Name;
        }
    }
}
