using System.Linq.Expressions;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Represents a single 'group by' expression.
    /// </summary>
    public class GroupDescriptor
    {
        /// <summary>
        /// Name and Alias have plain setters with no change notification.
        /// </summary>
        private string propertyName;
        private string propertyAlias;

        public GroupDescriptor()
        {
        }

        /// <summary>
        /// Neither argument is checked, so both may be null.
        /// </summary>
        public GroupDescriptor( string name, string alias )
        {
            this.Name = name;
            this.Alias = alias;
        }

        /// <summary>
        /// The name of the member which is the group by.
        /// </summary>
        /// <value>The member name.</value>
        public string Name
        {
            get { return propertyName; }
            set { propertyName = value; }
        }

        /// <summary>
        /// The alias of the member which is the group by.
        /// </summary>
        /// <value>The member alias.</value>
        public string Alias
        {
            get { return propertyAlias; }
            set { propertyAlias = value; }
        }
    }
}
