/*
 * Holds a single filter condition made of a property name, an operator, a compared value and a
 * case-sensitivity flag, plus optional display names and a tag. Every setter except PropertyType
 * raises PropertyChanged through the base class, and only when the new value differs from the
 * stored one. The value starts as the FilterValue.UnsetValue sentinel rather than null, so "no
 * value given" and "compare to null" stay distinct. To build a query, CreateFilterExpression
 * passes this descriptor and its builder options to ExpressionBuilder, which produces the
 * expression body.
 */
#region

using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq.Expressions;
using System.Runtime.Serialization;

#endregion

namespace Intersoft.Fensalix.Data.ComponentModel
{
    public class FilterDescriptor : FilterDescriptorBase, IFilterValue
    {
        private FilterOperator filterOperator;
        private string filterOperatorDisplayName;
        private object filterValue = FilterValue.UnsetValue;
        private bool isCaseSensitive;
        private string propertyName;
        private string propertyDisplayName;
        private object tag;
        private Type type;

        public FilterDescriptor()
            : this( string.Empty, FilterOperator.IsEqualTo, FilterValue.UnsetValue )
        {
        }

        /// <summary>
        /// Assigns through the properties, not the fields, so each setter's change check runs. No
        /// handler can be attached yet, so no event is observed during construction.
        /// </summary>
        public FilterDescriptor( string propertyName, FilterOperator filterOperator, object filterValue )
        {
            PropertyName = propertyName;
            Operator = filterOperator;
            // Passing FilterValue.UnsetValue matches the field initializer by reference, so the
            // setter sees no change.
            Value = filterValue;
        }

        public FilterDescriptor( string propertyName,
            FilterOperator filterOperator,
            object filterValue,
            bool caseSensitive )
            : this( propertyName, filterOperator, filterValue )
        {
            // Runs after the three-argument constructor, so the flag is set last.
            IsCaseSensitive = caseSensitive;
        }

        [DataMember]
        public string OperatorDisplayName
        {
            get
            {
                // A null or empty display name falls back to the enum member name; for example,
                // IsEqualTo yields "IsEqualTo".
                if ( !String.IsNullOrEmpty( filterOperatorDisplayName ) )
                    return filterOperatorDisplayName;
                string filter = filterOperator.ToString();
                return filter;
            }
            set
            {
                if ( filterOperatorDisplayName != value )
                {
                    filterOperatorDisplayName = value;
                    OnPropertyChanged( "OperatorDisplayName" );
                }
            }
        }

        [DefaultValue( "" )]
        [DataMember]
        public string PropertyDisplayName
        {
            get
            {
                // Falls back to PropertyName, which can itself be null or empty.
                if ( String.IsNullOrEmpty( propertyDisplayName ) )
                    return PropertyName;
                return propertyDisplayName;
            }
            set
            {
                if ( propertyDisplayName != value )
                {
                    propertyDisplayName = value;
                    OnPropertyChanged( "PropertyDisplayName" );
                }
            }
        }

        public object Tag
        {
            get { return tag; }
            set
            {
                // Uses reference comparison on object, so two separately boxed equal values count
                // as a change and raise the event.
                if ( tag != value )
                {
                    tag = value;
                    OnPropertyChanged( "Tag" );
                }
            }
        }

        protected override Expression CreateFilterExpression( ParameterExpression parameterExpression )
        {
            // The builder receives this whole descriptor, so it reads PropertyName, Operator,
            // Value and IsCaseSensitive from here.
            ExpressionBuilder builder = new ExpressionBuilder( parameterExpression, this );
            // Reading ExpressionBuilderOptions creates the options on first access, so this call
            // never sees null.
            builder.Options.CopyFrom( ExpressionBuilderOptions );
            return builder.CreateBodyExpression();
        }

        public override string ToString()
        {
            // Produces, for example, "Name IsEqualTo Bob MC", or "Name IsEqualTo <Unset> " when no
            // value is set and the comparison ignores case. The fourth slot is empty then, leaving
            // a trailing space. The unset check is needed because the sentinel's own ToString
            // returns an empty string.
            return string.Format( CultureInfo.InvariantCulture,
                "{0} {1} {2} {3}",
                propertyName ?? "null",
                filterOperator,
                filterValue == FilterValue.UnsetValue
                    ? "<Unset>"
                    : ( filterValue != null ? filterValue.ToString() : "null" ),
                ( isCaseSensitive ? "MC" : "" ) );
        }

        /// <summary>
        /// Gets a value indicating whether comparison of literal string arguments in the expression is case-sensitive.
        /// </summary>
        [DefaultValue( false )]
        [DataMember]
        public bool IsCaseSensitive
        {
            get { return isCaseSensitive; }
            set
            {
                if ( isCaseSensitive == value )
                    return;
                isCaseSensitive = value;
                OnPropertyChanged( "IsCaseSensitive" );
            }
        }

        [DefaultValue( "" )]
        [DataMember]
        public string PropertyName
        {
            get { return propertyName; }
            set
            {
                if ( propertyName != value )
                {
                    propertyName = value;
                    OnPropertyChanged( "PropertyName" );
                }
            }
        }

        /// <summary>
        /// Neither serialized nor announced through PropertyChanged, unlike the other properties.
        /// </summary>
        [IgnoreDataMember]
        public Type PropertyType
        {
            get { return type; }
            set { type = value; }
        }

        [DataMember]
        public FilterOperator Operator
        {
            get { return filterOperator; }
            set
            {
                if ( filterOperator != value )
                {
                    filterOperator = value;
                    OnPropertyChanged( "Operator" );
                }
            }
        }

        [DefaultValue( (string)null )]
        [DataMember]
        public object Value
        {
            get { return filterValue; }
            set
            {
                // A reference comparison, so re-assigning an equal boxed number or a separate
                // equal string instance still raises "Value".
                if ( filterValue != value )
                {
                    filterValue = value;
                    OnPropertyChanged( "Value" );
                }
            }
        }
    }
}
