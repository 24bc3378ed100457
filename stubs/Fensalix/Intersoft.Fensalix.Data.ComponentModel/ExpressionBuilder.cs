// Stand-in for the Fensalix framework's ExpressionBuilder: written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Turns filter descriptors into a LINQ predicate over the parameter: a FilterDescriptor into one
    /// comparison, composites into their parts joined with AndAlso/OrElse, an AnyFilterDescriptor
    /// into Enumerable.Any over its navigation path.
    /// </summary>
    public class ExpressionBuilder
    {
        private readonly ParameterExpression parameterExpression;
        private readonly IFilterDescriptor filterDescriptor;
        private readonly ExpressionBuilderOptions options = new ExpressionBuilderOptions();

        public ExpressionBuilder(ParameterExpression parameterExpression, IFilterDescriptor filterDescriptor)
        {
            if (parameterExpression == null)
                throw new ArgumentNullException("parameterExpression");
            this.parameterExpression = parameterExpression;
            this.filterDescriptor = filterDescriptor;
        }

        public ExpressionBuilderOptions Options
        {
            get { return options; }
        }

        public ParameterExpression ParameterExpression
        {
            get { return parameterExpression; }
        }

        /// <summary>The predicate's body; a missing or empty filter gives the constant true.</summary>
        public Expression CreateBodyExpression()
        {
            return Build(filterDescriptor, parameterExpression);
        }

        public LambdaExpression CreateFilterExpression()
        {
            return Expression.Lambda(CreateBodyExpression(), parameterExpression);
        }

        private Expression Build(IFilterDescriptor descriptor, ParameterExpression parameter)
        {
            if (descriptor == null)
                return Expression.Constant(true);

            FilterDescriptor filter = descriptor as FilterDescriptor;
            if (filter != null)
                return BuildFilter(filter, parameter);

            AnyFilterDescriptor any = descriptor as AnyFilterDescriptor;
            if (any != null)
                return BuildAny(any, parameter);

            CompositeFilterDescriptor composite = descriptor as CompositeFilterDescriptor;
            if (composite != null)
                return Combine(composite.FilterDescriptors, composite.LogicalOperator, parameter);

            CompositeFilterDescriptorCollection collection = descriptor as CompositeFilterDescriptorCollection;
            if (collection != null)
                return Combine(collection, collection.LogicalOperator, parameter);

            return descriptor.CreateFilterExpression(parameter);
        }

        private Expression Combine(IEnumerable<IFilterDescriptor> descriptors, FilterCompositionLogicalOperator logicalOperator, ParameterExpression parameter)
        {
            Expression result = null;

            if (descriptors != null)
            {
                foreach (IFilterDescriptor descriptor in descriptors)
                {
                    Expression part = Build(descriptor, parameter);
                    if (result == null)
                        result = part;
                    else if (logicalOperator == FilterCompositionLogicalOperator.Or)
                        result = Expression.OrElse(result, part);
                    else
                        result = Expression.AndAlso(result, part);
                }
            }

            return result ?? Expression.Constant(true);
        }

        private Expression BuildAny(AnyFilterDescriptor any, ParameterExpression parameter)
        {
            List<Expression> guards = new List<Expression>();
            Expression collection = MemberPath(parameter, any.NavigationProperty, guards);
            Type elementType = GetElementType(collection.Type);

            if (elementType == null)
                throw new InvalidOperationException(any.NavigationProperty + " is not a collection.");

            ParameterExpression itemParameter = Expression.Parameter(elementType, "o" + (parameter.Name ?? string.Empty).Length);
            Expression body = Combine(any.FilterDescriptors, any.LogicalOperator, itemParameter);

            Expression call = Expression.Call(
                typeof(Enumerable), "Any", new[] { elementType },
                collection, Expression.Lambda(body, itemParameter));

            if (Options.LiftMemberAccessToNull)
            {
                guards.Add(Expression.NotEqual(collection, Expression.Constant(null, collection.Type)));
                call = Guard(guards, call);
            }

            return any.IsNegation ? Expression.Not(call) : call;
        }

        private Expression BuildFilter(FilterDescriptor filter, ParameterExpression parameter)
        {
            List<Expression> guards = new List<Expression>();
            Expression member = MemberPath(parameter, filter.PropertyName, guards);
            object value = filter.Value == FilterValue.UnsetValue ? null : filter.Value;

            Expression condition = BuildCondition(member, filter.Operator, value, filter.IsCaseSensitive);

            return Options.LiftMemberAccessToNull ? Guard(guards, condition) : condition;
        }

        private static Expression Guard(List<Expression> guards, Expression condition)
        {
            for (int i = guards.Count - 1; i >= 0; i--)
                condition = Expression.AndAlso(guards[i], condition);
            return condition;
        }

        /// <summary>
        /// Walks a dotted path from the instance; every link of a reference type before the last
        /// one gets a not-null guard.
        /// </summary>
        private static Expression MemberPath(Expression instance, string path, List<Expression> guards)
        {
            Expression member = instance;

            if (string.IsNullOrEmpty(path))
                return member;

            string[] parts = path.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                if (i > 0 && (!member.Type.IsValueType || Nullable.GetUnderlyingType(member.Type) != null))
                    guards.Add(Expression.NotEqual(member, Expression.Constant(null, member.Type)));

                MemberInfo info = MemberExpressionCache.GetMember(member.Type, parts[i]);
                member = info != null
                    ? Expression.MakeMemberAccess(member, info)
                    : Expression.PropertyOrField(member, parts[i]);
            }

            return member;
        }

        private static Expression BuildCondition(Expression member, FilterOperator filterOperator, object value, bool caseSensitive)
        {
            Type memberType = member.Type;
            Type underlying = Nullable.GetUnderlyingType(memberType) ?? memberType;

            switch (filterOperator)
            {
                case FilterOperator.IsNull:
                    return IsNull(member);

                case FilterOperator.IsNullOrEmpty:
                    if (memberType == typeof(string))
                        return Expression.Call(typeof(string).GetMethod("IsNullOrEmpty", new[] { typeof(string) }), member);
                    return IsNull(member);

                case FilterOperator.StartsWith:
                case FilterOperator.EndsWith:
                case FilterOperator.Contains:
                case FilterOperator.DoesNotContain:
                    {
                        Expression test;
                        if (memberType == typeof(string) || !(typeof(IEnumerable).IsAssignableFrom(memberType)))
                            test = StringTest(member, filterOperator, value, caseSensitive);
                        else
                            test = CollectionContains(member, value);
                        return filterOperator == FilterOperator.DoesNotContain ? Expression.Not(test) : test;
                    }

                case FilterOperator.IsContainedIn:
                    {
                        IEnumerable values = value as IEnumerable;
                        if (values == null || value is string)
                            values = new[] { value };
                        List<object> converted = new List<object>();
                        foreach (object v in values)
                            converted.Add(ConvertValue(v, memberType));
                        Array array = Array.CreateInstance(memberType, converted.Count);
                        for (int i = 0; i < converted.Count; i++)
                            array.SetValue(converted[i], i);
                        return Expression.Call(typeof(Enumerable), "Contains", new[] { memberType }, Expression.Constant(array), member);
                    }
            }

            // Comparisons.
            if (value == null)
            {
                if (memberType.IsValueType && Nullable.GetUnderlyingType(memberType) == null)
                {
                    // A non-nullable value never equals null.
                    Type nullableType = typeof(Nullable<>).MakeGenericType(memberType);
                    member = Expression.Convert(member, nullableType);
                    memberType = nullableType;
                }

                Expression nullConstant = Expression.Constant(null, memberType);
                switch (filterOperator)
                {
                    case FilterOperator.IsEqualTo:
                        return Expression.Equal(member, nullConstant);
                    case FilterOperator.IsNotEqualTo:
                        return Expression.NotEqual(member, nullConstant);
                    default:
                        return Expression.Constant(false);
                }
            }

            object typedValue = ConvertValue(value, memberType);
            Expression left = member;
            Expression right = Expression.Constant(typedValue, memberType);

            if (memberType == typeof(string))
            {
                StringComparison comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
                MethodInfo compare = typeof(string).GetMethod("Compare", new[] { typeof(string), typeof(string), typeof(StringComparison) });
                left = Expression.Call(compare, member, right, Expression.Constant(comparison));
                right = Expression.Constant(0);
            }
            else if (underlying.IsEnum)
            {
                Type integral = Enum.GetUnderlyingType(underlying);
                Type target = underlying == memberType ? integral : typeof(Nullable<>).MakeGenericType(integral);
                left = Expression.Convert(left, target);
                right = Expression.Convert(right, target);
            }

            switch (filterOperator)
            {
                case FilterOperator.IsEqualTo:
                    return Expression.Equal(left, right);
                case FilterOperator.IsNotEqualTo:
                    return Expression.NotEqual(left, right);
                case FilterOperator.IsLessThan:
                    return Expression.LessThan(left, right);
                case FilterOperator.IsLessThanOrEqualTo:
                    return Expression.LessThanOrEqual(left, right);
                case FilterOperator.IsGreaterThan:
                    return Expression.GreaterThan(left, right);
                case FilterOperator.IsGreaterThanOrEqualTo:
                    return Expression.GreaterThanOrEqual(left, right);
            }

            throw new NotSupportedException("FilterOperator " + filterOperator + " is not supported.");
        }

        private static Expression IsNull(Expression member)
        {
            if (member.Type.IsValueType && Nullable.GetUnderlyingType(member.Type) == null)
                return Expression.Constant(false);
            return Expression.Equal(member, Expression.Constant(null, member.Type));
        }

        private static Expression StringTest(Expression member, FilterOperator filterOperator, object value, bool caseSensitive)
        {
            if (member.Type != typeof(string))
                member = Expression.Call(member, typeof(object).GetMethod("ToString"));

            string text = value == null ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
            StringComparison comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            Expression textExpression = Expression.Constant(text);
            Expression comparisonExpression = Expression.Constant(comparison);
            Expression test;

            switch (filterOperator)
            {
                case FilterOperator.StartsWith:
                    test = Expression.Call(member, typeof(string).GetMethod("StartsWith", new[] { typeof(string), typeof(StringComparison) }), textExpression, comparisonExpression);
                    break;
                case FilterOperator.EndsWith:
                    test = Expression.Call(member, typeof(string).GetMethod("EndsWith", new[] { typeof(string), typeof(StringComparison) }), textExpression, comparisonExpression);
                    break;
                default:
                    test = Expression.GreaterThanOrEqual(
                        Expression.Call(member, typeof(string).GetMethod("IndexOf", new[] { typeof(string), typeof(StringComparison) }), textExpression, comparisonExpression),
                        Expression.Constant(0));
                    break;
            }

            // A null string contains, starts and ends with nothing.
            return Expression.AndAlso(Expression.NotEqual(member, Expression.Constant(null, typeof(string))), test);
        }

        private static Expression CollectionContains(Expression member, object value)
        {
            Type elementType = GetElementType(member.Type) ?? typeof(object);
            Expression item = Expression.Constant(ConvertValue(value, elementType), elementType);
            Expression call = Expression.Call(typeof(Enumerable), "Contains", new[] { elementType }, member, item);
            return Expression.AndAlso(Expression.NotEqual(member, Expression.Constant(null, member.Type)), call);
        }

        private static Type GetElementType(Type type)
        {
            if (type.IsArray)
                return type.GetElementType();

            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                return type.GetGenericArguments()[0];

            foreach (Type i in type.GetInterfaces())
            {
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    return i.GetGenericArguments()[0];
            }

            return null;
        }

        /// <summary>Converts a filter value to the member's type (numbers, enums, Guids, dates from text).</summary>
        internal static object ConvertValue(object value, Type targetType)
        {
            if (value == null)
                return null;

            Type underlying = Nullable.GetUnderlyingType(targetType) ?? targetType;

            if (underlying.IsInstanceOfType(value))
                return value;

            if (underlying == typeof(object))
                return value;

            if (underlying == typeof(string))
                return Convert.ToString(value, CultureInfo.InvariantCulture);

            if (underlying.IsEnum)
            {
                string name = value as string;
                return name != null ? Enum.Parse(underlying, name, true) : Enum.ToObject(underlying, value);
            }

            if (underlying == typeof(Guid))
                return value is string ? Guid.Parse((string)value) : new Guid(value.ToString());

            if (underlying == typeof(DateTimeOffset) && value is DateTime)
                return new DateTimeOffset((DateTime)value);

            if (underlying == typeof(DateTime) && value is DateTimeOffset)
                return ((DateTimeOffset)value).DateTime;

            if (underlying == typeof(TimeSpan) && value is string)
                return TimeSpan.Parse((string)value, CultureInfo.InvariantCulture);

            return Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture);
        }
    }
}
