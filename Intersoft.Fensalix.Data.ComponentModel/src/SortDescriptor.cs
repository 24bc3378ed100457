using System;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Describes sorting settings for particular property. 
    /// </summary>
    public class SortDescriptor : SortDescriptorBase
    {
        /// <summary>
        /// Dotted path such as "Customer.Name" that CreateSortExpression walks one member at a
        /// time.
        /// </summary>
        string memberName;

        /// <summary>
        /// Initializes a new instance of the <see cref="SortDescriptor"/> class. 
        /// </summary>
        public SortDescriptor()
            : base( ListSortDirection.Ascending )
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SortDescriptor"/> class. 
        /// </summary>
        /// <param name="propertyName">
        /// The <see cref="SortDescriptor"/> sorts by the specified property.
        /// </param>
        public SortDescriptor( string propertyName )
        {
            // This constructor chains to the parameterless base constructor, so the direction
            // starts as Ascending.
            this.memberName = propertyName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SortDescriptor"/> class. 
        /// </summary>
        /// <param name="propertyName">
        /// The <see cref="SortDescriptor"/> sorts by the specified property.
        /// </param>
        /// <param name="direction">
        /// <see cref="SortDescriptor">SortDescriptor's</see> sorting direction.
        /// </param>
        public SortDescriptor( string propertyName, ListSortDirection direction )
            : base( direction )
        {
            this.memberName = propertyName;
        }

        /// <summary>
        /// Gets or sets the sorting property.
        /// </summary>
        /// <value>
        /// A <see cref="String"/> value that describes the sorting property.
        /// </value>
        public string PropertyName
        {
            get { return this.memberName; }
            set
            {
                // Raises PropertyChanged only on a real change, so assigning the same name does
                // not make a linked query re-sort.
                if (this.memberName != value)
                {
                    this.memberName = value;
                    OnPropertyChanged("PropertyName");
                }
            }
        }

        /// <summary>
        /// Creates sort expression based on the current settings of the 
        /// <see cref="SortDescriptor"/>
        /// </summary>
        /// <returns>A <see cref="LambdaExpression"/> represents the sorting expression.</returns>
        protected override Expression CreateSortExpression(ParameterExpression parameterExpression)
        {
            // Starts from the lambda parameter and wraps one member access per path segment. For
            // example, "Customer.Name" becomes item.Customer.Name.
            Expression memberExpression = parameterExpression;
            // PropertyName must not be null here. Each segment must name a property or field on
            // the type reached so far, or PropertyOrField throws.
            string[] columns = this.PropertyName.Split(new char[] { '.' });

            foreach (var column in columns)
                memberExpression = Expression.PropertyOrField(memberExpression, column);

            return memberExpression;
        }
    }
}
