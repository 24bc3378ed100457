using System;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Provides base functionality for describing sorting settings.
    /// </summary>
    public abstract class SortDescriptorBase : IDescription, ISort, INotifyPropertyChanged
    {
        /// <summary>
        /// Sort direction that the Direction property exposes and guards against redundant change
        /// notifications.
        /// </summary>
        ListSortDirection direction;
        ExpressionBuilderOptions expressionBuilderOptions;

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="SortDescriptorBase"/> class. 
        /// </summary>
        public SortDescriptorBase()
        {
            this.direction = ListSortDirection.Ascending;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SortDescriptorBase"/> class. 
        /// </summary>
        /// <param name="direction">
        /// <see cref="SortDescriptorBase">SortDescriptor's</see> sorting direction.
        /// </param>
        public SortDescriptorBase( ListSortDirection direction )
        {
            this.direction = direction;
        }

        /// <summary>
        /// Gets the <see cref="ExpressionBuilderOptions"/> for this instance.
        /// </summary>
        /// <value>
        /// The ExpressionBuilderOptions.
        /// </value>
        public ExpressionBuilderOptions ExpressionBuilderOptions
        {
            // Created lazily on first access, so every caller after that shares and mutates the
            // same options instance.
            get
            {
                if (expressionBuilderOptions == null)
                {
                    expressionBuilderOptions = new ExpressionBuilderOptions();
                    // Member access is not lifted to null, so a null link in a sort path is not
                    // guarded in the built expression.
                    expressionBuilderOptions.LiftMemberAccessToNull = false;
                }

                return expressionBuilderOptions;
            }
        }

        /// <summary>
        /// Gets or sets the sorting direction.
        /// </summary>
        /// <value>
        /// A <see cref="ListSortDirection"/> value that describes how 
        /// items should be ordered.
        /// </value>
        public ListSortDirection Direction
        {
            get { return this.direction; }
            set
            {
                // Notifies only on a real change, so setting the current direction does not raise
                // a query change.
                if (this.direction != value)
                {
                    this.direction = value;
                    OnPropertyChanged("Direction");
                }
            }
        }

        #region ISort Implementation

        /// <summary>
        /// Creates sort expression based on the current settings of the 
        /// <see cref="SortDescriptorBase"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="LambdaExpression"/> represents the sorting expression.
        /// </returns>
        public virtual Expression CreateSortExpression(Expression itemExpression)
        {
            // Only a ParameterExpression is accepted, because derived classes build member
            // accesses rooted at the lambda parameter.
            ParameterExpression parameterExpression = itemExpression as ParameterExpression;
            if (parameterExpression == null)
                throw new ArgumentException("Parameter should be of type ParameterExpression", "itemExpression");
            return this.CreateSortExpression(parameterExpression);
        }

        /// <summary>
        /// Creates expression for sorting a collection.
        /// </summary>
        /// <param name="parameterExpression">
        /// A <see cref="ParameterExpression">ParameterExpression</see> object that represents the parameter to be used in the lambda expression.
        /// </param>
        /// <returns>
        /// A <see cref="Expression">Expression</see> object, for sorting.
        /// </returns>
        protected virtual Expression CreateSortExpression(ParameterExpression parameterExpression)
        {
            // The base implementation sorts by the item itself. Derived classes return a member
            // path instead.
            return parameterExpression;
        }

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <remarks>
        /// You can override this method in a derived class to change the behavior of this event.  Make sure to call the base class implementation of this method to ensure the event is raised appropriately.
        /// </remarks>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Reading the handler and invoking it in one step keeps a null check and the call
            // together when nobody is subscribed.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
