// Stand-in for the Fensalix framework's form widget builder (picks and makes the view for a form property): written from its callers.
using Intersoft.Fensalix.Forms;


namespace Intersoft.Fensalix
{
    public abstract class ComponentViewBuilder
    {
        /// <summary>The editor name a property's form attribute asks for ("RatingBar", "CurrencyEditor", ...).</summary>
        public virtual string EditorIdentifier
        {
            get { return GetType().Name.Replace("WidgetBuilder", ""); }
        }

        public abstract IComponentView Build(object viewHost, PropertyDefinition property);
    }
}
