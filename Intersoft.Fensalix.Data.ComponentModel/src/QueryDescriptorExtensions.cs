using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using System.Globalization;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Provides the class extensions for the query descriptors.
    /// </summary>
    /// <includeExampleFile language="CS">ComponentModel/QueryDescriptorExtensions.cs#ExpressionSamples</includeExampleFile>
    public static class QueryDescriptorExtensions
    {
        /// <summary>
        /// Returns an System.Linq.Expressions.Expression for the specified CompositeFilterDescriptorCollection.
        /// </summary>
        /// <typeparam name="T">The type of the entity.</typeparam>
        /// <typeparam name="TResult">The result type of the entity. Usually set to bool.</typeparam>
        /// <param name="filterDescriptors">The CompositeFilterDescriptorCollection containing the filter information.</param>
        /// <param name="entityType">The type of the entity to filter.</param>
        /// <returns>An System.Linq.Expressions.Expression for the specified CompositeFilterDescriptorCollection.</returns>
        /// <remarks>
        /// This can be used, for example, on Silverlight to dynamically create where clauses from either WCF RIA Services proxies
        /// or from Dynamic LINQ queries as long an the property names are specified correctly.
        /// </remarks>
        /// <example>
        /// The example below shows how to use the extension method:
        /// <code language="C#">
        ///     FilterDescriptorCollection filter = new FilterDescriptorCollection()
        ///     {
        ///         LogicalOperator = FilterLogicalOperator.Or,
        ///         FilterDescriptors =
        ///         {
        ///             new FilterDescriptor("UnitPrice", FilterOperator.IsGreaterThan, 10),
        ///             new FilterDescriptor("UnitPrice", FilterOperator.IsLessThan, 100)
        ///         }
        ///     };
        ///     
        ///     var result = entities.Where(o => o.OrderItemID > 4).AsQueryable.Where(filter.AsExpression&lt;ComponentModel.Order, bool&gt;(typeof(Order)));
        /// </code>
        /// </example>
        public static Expression<Func<T, TResult>> AsExpression<T, TResult>(
            this CompositeFilterDescriptorCollection filterDescriptors, Type entityType)
        {
            // The untyped builder may return something other than a lambda. In that case null is
            // returned rather than thrown, so callers must check before passing it to Where.
            LambdaExpression expression =
                filterDescriptors.AsExpression(entityType) as LambdaExpression;
            // The body and parameters are reused as a strongly typed lambda. The parameter's type
            // must match T, or Expression.Lambda throws.
            return (expression != null) ?
                Expression.Lambda<Func<T, TResult>>(expression.Body, expression.Parameters) : null;
        }

        /// <summary>
        /// Returns an System.Linq.Expressions.Expression for the specified FilterDescriptorCollection.
        /// </summary>
        /// <typeparam name="T">The type of the entity.</typeparam>
        /// <typeparam name="TResult">The result type of the entity. Usually set to bool.</typeparam>
        /// <param name="filterDescriptors">The FilterDescriptorCollection containing the filter information.</param>
        /// <param name="entityType">The type of the entity to filter.</param>
        /// <returns>An System.Linq.Expressions.Expression for the specified FilterDescriptorCollection.</returns>
        /// <remarks>
        /// This can be used, for example, on Silverlight to dynamically create where clauses from either WCF RIA Services proxies
        /// or from Dynamic LINQ queries as long an the property names are specified correctly.
        /// </remarks>
        /// <example>
        /// The example below shows how to use the extension method:
        /// <code language="C#">
        ///     FilterDescriptorCollection filter = new FilterDescriptorCollection()
        ///     {
        ///         LogicalOperator = FilterLogicalOperator.Or,
        ///         FilterDescriptors =
        ///         {
        ///             new FilterDescriptor("UnitPrice", FilterOperator.IsGreaterThan, 10),
        ///             new FilterDescriptor("UnitPrice", FilterOperator.IsLessThan, 100)
        ///         }
        ///     };
        ///     
        ///     var result = entities.Where(o => o.OrderItemID > 4).AsQueryable.Where(filter.AsExpression&lt;ComponentModel.Order, bool&gt;(typeof(Order)));
        /// </code>
        /// </example>
        public static Expression<Func<T, TResult>> AsExpression<T, TResult>(
            this FilterDescriptorCollection filterDescriptors, Type entityType)
        {
            // Same pattern as the composite overload: if no lambda is produced, the result is
            // null.
            LambdaExpression expression =
                filterDescriptors.AsExpression(entityType) as LambdaExpression;
            return (expression != null) ?
                Expression.Lambda<Func<T, TResult>>(expression.Body, expression.Parameters) : null;
        }

        /// <summary>
        /// Returns an System.Linq.Expressions.Expression for the specified CompositeFilterDescriptorCollection.
        /// </summary>
        /// <param name="filterDescriptors">The CompositeFilterDescriptorCollection containing the filter information.</param>
        /// <param name="entityType">The type of the entity to filter.</param>
        /// <returns>An System.Linq.Expressions.Expression for the specified CompositeFilterDescriptorCollection.</returns>
        /// <remarks>
        /// This can be used, for example, on Silverlight to dynamically create where clauses from either WCF RIA Services proxies
        /// or from Dynamic LINQ queries as long an the property names are specified correctly.
        /// </remarks>
        /// <example>
        /// The example below shows how to use the extension method:
        /// <code language="C#">
        ///     FilterDescriptorCollection filter = new FilterDescriptorCollection()
        ///     {
        ///         LogicalOperator = FilterLogicalOperator.Or,
        ///         FilterDescriptors =
        ///         {
        ///             new FilterDescriptor("UnitPrice", FilterOperator.IsGreaterThan, 10),
        ///             new FilterDescriptor("UnitPrice", FilterOperator.IsLessThan, 100)
        ///         }
        ///     };
        ///     
        ///     var result = entities.Where(o => o.OrderItemID > 4).Where(filter.AsExpression(typeof(Order)));
        /// </code>
        /// </example>
        public static Expression AsExpression(
            this CompositeFilterDescriptorCollection filterDescriptors, Type entityType)
        {
            // The cache is cleared on each build so members resolved for a type from an earlier
            // call are not reused for this entity type.
            MemberExpressionCache.Clear();
            // LiftMemberAccessToNull is switched off. A null in a nested path is then not turned
            // into a null result, so the tree stays a plain member access that a LINQ provider can
            // translate.
            return new ExpressionSample(Expression.Parameter(entityType, "item"), filterDescriptors)
            {
                Options = { LiftMemberAccessToNull = false }
            }.CreateFilterExpression();
        }

        /// <summary>
        /// Returns an System.Linq.Expressions.Expression for the specified FilterDescriptorCollection.
        /// </summary>
        /// <param name="filterDescriptors">The FilterDescriptorCollection containing the filter information.</param>
        /// <param name="entityType">The type of the entity to filter.</param>
        /// <returns>An System.Linq.Expressions.Expression for the specified FilterDescriptorCollection.</returns>
        /// <remarks>
        /// This can be used, for example, on Silverlight to dynamically create where clauses from either WCF RIA Services proxies
        /// or from Dynamic LINQ queries as long an the property names are specified correctly.
        /// </remarks>
        /// <example>
        /// The example below shows how to use the extension method:
        /// <code language="C#">
        ///     FilterDescriptorCollection filter = new FilterDescriptorCollection()
        ///     {
        ///         LogicalOperator = FilterLogicalOperator.Or,
        ///         FilterDescriptors =
        ///         {
        ///             new FilterDescriptor("UnitPrice", FilterOperator.IsGreaterThan, 10),
        ///             new FilterDescriptor("UnitPrice", FilterOperator.IsLessThan, 100)
        ///         }
        ///     };
        ///     
        ///     var result = entities.Where(o => o.OrderItemID > 4).AsQueryable.Where(filter.AsExpression&lt;ComponentModel.Order, bool&gt;(typeof(Order)));
        /// </code>
        /// </example>
        public static Expression AsExpression(
            this FilterDescriptorCollection filterDescriptors, Type entityType)
        {
            // The plain collection is copied into a composite one, so both overloads share the
            // same builder.
            return GetWhereExpression(entityType, filterDescriptors);
        }

        /// <summary>
        /// Returns an System.Linq.Expressions.Expression for the specified SortDescriptor.
        /// </summary>
        /// <typeparam name="T">The type of the entity.</typeparam>
        /// <typeparam name="TResult">The result type of the entity. Usually set to bool.</typeparam>
        /// <param name="sortDescriptor">The SortDescriptor containing the sort information.</param>
        /// <param name="entityType">The type of the entity to filter.</param>
        /// <returns>An System.Linq.Expressions.Expression for the specified SortDescriptor.</returns>
        /// <remarks>
        /// This can be used, for example, on Silverlight to dynamically create where clauses from either WCF RIA Services proxies
        /// or from Dynamic LINQ queries as long an the property names are specified correctly.
        /// </remarks>
        /// <example>
        /// The example below shows how to use the extension method:
        /// <code language="C#">
        ///     SortDescriptor sort = new SortDescriptor("UnitPrice", SortDirection.Descending);
        ///     
        ///     var result = entities.Where(o => o.OrderItemID > 4).AsQueryable.OrderBy(sortDescriptor.AsExpression&lt;ComponentModel.Order, decimal&gt;(typeof(Order)));
        /// </code>
        /// </example>
        public static Expression<Func<T, TResult>> AsExpression<T, TResult>(
            this SortDescriptor sortDescriptor, Type entityType)
        {
            // A fresh parameter is made for each sort key. Each key lambda stands alone, so
            // sharing a parameter is not needed.
            ParameterExpression parameterExpression = Expression.Parameter(entityType, "param");
            LambdaExpression expression = Expression.Lambda(
                sortDescriptor.CreateSortExpression(parameterExpression), parameterExpression);
            // When TResult differs from the property type, the key is converted to TResult.
            // The Sort dispatcher chooses TResult to match where it can.
            Expression body = expression.Body;
            if (body.Type != typeof(TResult))
                body = Expression.Convert(body, typeof(TResult));
            return Expression.Lambda<Func<T, TResult>>(body, expression.Parameters);
        }

        /// <summary>
        /// Constructs a filter expression for an entity based on specified filter descriptors. The following example
        /// retrieves a System.Linq.Expressions.Expression representing a filter expression for the Orders entity.
        /// </summary>
        /// <param name="entityType">The entity type which is used to act on and construct the expression on.</param>
        /// <param name="filterDescriptors">The filter descriptor objects which are used to construct the filter expression.</param>
        /// <returns>The constructed filter expression.</returns>
        /// <remarks>
        /// This can be used, for example, on Silverlight to dynamically create where clauses from either WCF RIA Services proxies
        /// or from Dynamic LINQ queries as long an the property names are specified correctly.
        /// </remarks>
        /// <example>
        /// The example below shows how to use the extension method:
        /// <code language="C#">
        ///     FilterDescriptorCollection filter = new FilterDescriptorCollection()
        ///     {
        ///         LogicalOperator = FilterLogicalOperator.Or,
        ///         FilterDescriptors =
        ///         {
        ///             new FilterDescriptor("UnitPrice", FilterOperator.IsGreaterThan, 10),
        ///             new FilterDescriptor("UnitPrice", FilterOperator.IsLessThan, 100)
        ///         }
        ///     };
        ///     
        ///     var result = entities.Where(o => o.OrderItemID > 4).Where(GetWhereExpression(typeof(Order), filter));
        /// </code>
        /// </example>
        private static Expression GetWhereExpression(
            Type entityType, IEnumerable<IFilterDescriptor> filterDescriptors)
        {
            // The new composite takes the LogicalOperator set on the composite collection
            // passed in, along with its items.
            CompositeFilterDescriptorCollection compositeFilter = new CompositeFilterDescriptorCollection();
            CompositeFilterDescriptorCollection sourceCollection = filterDescriptors as CompositeFilterDescriptorCollection;
            if (sourceCollection != null)
                compositeFilter.LogicalOperator = sourceCollection.LogicalOperator;
            compositeFilter.AddRange(filterDescriptors);

            return compositeFilter.AsExpression(entityType);
        }

        /// <summary>
        /// Constructs a query based on specified query descriptor.
        /// </summary>
        /// <typeparam name="TEntity">The type which implements IQueryable.</typeparam>
        /// <param name="query">The query which to construct.</param>
        /// <param name="queryDescriptor">The query descriptor.</param>
        /// <returns>The constructed IQueryable.</returns>
        /// <remarks>
        /// This can be used, for example, on Silverlight to dynamically create where clauses from either WCF RIA Services proxies
        /// or from Dynamic LINQ queries as long an the property names are specified correctly.
        /// </remarks>
        public static IQueryable<TEntity> Parse<TEntity>(
            this IQueryable<TEntity> query, QueryDescriptor queryDescriptor)
        {
             // The filter lambda is built untyped from ElementType, so the result is cast back to
             // TEntity to keep the generic query type.
             query =
                 query.Where(queryDescriptor.FilterDescriptors.AsExpression(query.ElementType))
                     .Cast<TEntity>();

            // Sorting comes before Skip and Take, so pages are cut from the ordered sequence.
            query = query.Sort(queryDescriptor.SortDescriptors);

            // Paging applies only when PageSize > 0. For example PageIndex 2 with PageSize 10
            // skips 20 rows and takes 10.
            if (queryDescriptor.PageDescriptor.PageSize > 0)
            {
                query = query.Skip(queryDescriptor.PageDescriptor.PageIndex*queryDescriptor.PageDescriptor.PageSize);
                query = query.Take(queryDescriptor.PageDescriptor.PageSize);
            }

            return query;
        }

        /// <summary>
        /// Sorts an System.Linq.IQuerable query using the specified sort descriptors.
        /// </summary>
        /// <typeparam name="TEntity">The type which implements IQueryable.</typeparam>
        /// <param name="query">The query which to construct.</param>
        /// <param name="sortDescriptors">The collection of sort descriptors.</param>
        /// <returns>The sorted System.Linq.IQueryable.</returns>
        /// <remarks>
        /// This can be used, for example, on Silverlight to dynamically create where clauses from either WCF RIA Services proxies
        /// or from Dynamic LINQ queries as long an the property names are specified correctly.
        /// </remarks>
        public static IQueryable<TEntity> Sort<TEntity>(
            this IQueryable<TEntity> query, SortDescriptorCollection sortDescriptors)
        {
            Type entityType = null;
            bool isFirst = true;

            if (sortDescriptors != null)
            {
                entityType = query.ElementType;

                foreach (var item in sortDescriptors)
                {
                    // Sort names that do not resolve to a property are skipped without error. They
                    // also do not use up the first OrderBy slot.
                    var property = entityType.GetNestedProperty(item.PropertyName);

                    if (property != null)
                    {
                        // Each known property type gets its own generic Sort call so the key
                        // lambda has the exact property type. Other types are converted to the
                        // key type inside the key lambda.
                        if (property.PropertyType == typeof(Boolean))
                            query = query.Sort<TEntity, bool>(item, isFirst);

                        else if (property.PropertyType == typeof(Boolean?))
                            query = query.Sort<TEntity, bool?>(item, isFirst);

                        else if (property.PropertyType == typeof(Byte))
                            query = query.Sort<TEntity, Byte>(item, isFirst);

                        else if (property.PropertyType == typeof(Byte?))
                            query = query.Sort<TEntity, Byte?>(item, isFirst);

                        else if (property.PropertyType == typeof(SByte))
                            query = query.Sort<TEntity, SByte>(item, isFirst);

                        else if (property.PropertyType == typeof(SByte?))
                            query = query.Sort<TEntity, SByte?>(item, isFirst);

                        else if (property.PropertyType == typeof(Char))
                            query = query.Sort<TEntity, Char>(item, isFirst);

                        else if (property.PropertyType == typeof(Char?))
                            query = query.Sort<TEntity, Char?>(item, isFirst);

                        else if (property.PropertyType == typeof(DateTime))
                            query = query.Sort<TEntity, DateTime>(item, isFirst);

                        else if (property.PropertyType == typeof(DateTime?))
                            query = query.Sort<TEntity, DateTime?>(item, isFirst);

                        else if (property.PropertyType == typeof(TimeSpan))
                            query = query.Sort<TEntity, TimeSpan>(item, isFirst);

                        else if (property.PropertyType == typeof(TimeSpan?))
                            query = query.Sort<TEntity, TimeSpan?>(item, isFirst);

                        else if (property.PropertyType == typeof(Guid))
                            query = query.Sort<TEntity, Guid>(item, isFirst);

                        else if (property.PropertyType == typeof(Guid?))
                            query = query.Sort<TEntity, Guid?>(item, isFirst);

                        else if (property.PropertyType == typeof(Decimal))
                            query = query.Sort<TEntity, Decimal>(item, isFirst);

                        else if (property.PropertyType == typeof(Decimal?))
                            query = query.Sort<TEntity, Decimal?>(item, isFirst);

                        else if (property.PropertyType == typeof(Double))
                            query = query.Sort<TEntity, Double>(item, isFirst);

                        else if (property.PropertyType == typeof(Double?))
                            query = query.Sort<TEntity, Double?>(item, isFirst);

                        else if (property.PropertyType == typeof(Single))
                            query = query.Sort<TEntity, Single>(item, isFirst);

                        else if (property.PropertyType == typeof(Single?))
                            query = query.Sort<TEntity, Single?>(item, isFirst);

                        else if (property.PropertyType == typeof(Int16))
                            query = query.Sort<TEntity, Int16>(item, isFirst);

                        else if (property.PropertyType == typeof(Int16?))
                            query = query.Sort<TEntity, Int16?>(item, isFirst);

                        else if (property.PropertyType == typeof(Int32))
                            query = query.Sort<TEntity, Int32>(item, isFirst);

                        else if (property.PropertyType == typeof(Int32?))
                            query = query.Sort<TEntity, Int32?>(item, isFirst);

                        else if (property.PropertyType == typeof(Int64))
                            query = query.Sort<TEntity, Int64>(item, isFirst);

                        else if (property.PropertyType == typeof(Int64?))
                            query = query.Sort<TEntity, Int64?>(item, isFirst);
                        
                        else if (property.PropertyType == typeof(UInt16))
                            query = query.Sort<TEntity, UInt16>(item, isFirst);

                        else if (property.PropertyType == typeof(UInt16?))
                            query = query.Sort<TEntity, UInt16?>(item, isFirst);

                        else if (property.PropertyType == typeof(UInt32))
                            query = query.Sort<TEntity, UInt32>(item, isFirst);

                        else if (property.PropertyType == typeof(UInt32?))
                            query = query.Sort<TEntity, UInt32?>(item, isFirst);

                        else if (property.PropertyType == typeof(UInt64))
                            query = query.Sort<TEntity, UInt64>(item, isFirst);

                        else if (property.PropertyType == typeof(UInt64?))
                            query = query.Sort<TEntity, UInt64?>(item, isFirst);

                        else if (property.PropertyType == typeof(IntPtr))
                            query = query.Sort<TEntity, IntPtr>(item, isFirst);

                        else if (property.PropertyType == typeof(UIntPtr))
                            query = query.Sort<TEntity, UIntPtr>(item, isFirst);

                        else if (property.PropertyType == typeof(String))
                            query = query.Sort<TEntity, String>(item, isFirst);

                        else if (property.PropertyType == typeof(Type))
                            query = query.Sort<TEntity, Type>(item, isFirst);

                        else if (property.PropertyType == typeof(Enum))
                            query = query.Sort<TEntity, Enum>(item, isFirst);

                        else
                            query = query.Sort<TEntity, object>(item, isFirst);

                        // Only a sort that is actually applied clears the flag. The next applied
                        // sort then becomes a ThenBy rather than replacing the order.
                        isFirst = false;
                    }
                }
            }

            return query;
        }

        /// <summary>
        /// Sorts an System.Linq.IQuerable query using the specified sort descriptor.
        /// </summary>
        /// <typeparam name="TEntity">The type which implements IQueryable.</typeparam>
        /// <typeparam name="TResult">The type of the result (used to cast the sorted query). Usually set to bool.</typeparam>
        /// <param name="query">The entities which are the target for the sorting.</param>
        /// <param name="sortDescriptor">The sort descriptor.</param>
        /// <param name="isFirst">Determines whether this is the first sorting.</param>
        /// <returns>The sorted query.</returns>
        /// <remarks>
        /// This can be used, for example, on Silverlight to dynamically create where clauses from either WCF RIA Services proxies
        /// or from Dynamic LINQ queries as long an the property names are specified correctly.
        /// </remarks>
        private static IQueryable<TEntity> Sort<TEntity, TResult>(
            this IQueryable<TEntity> query, SortDescriptor sortDescriptor, bool isFirst)
        {
            if (sortDescriptor != null)
            {
                // The key expression is rebuilt against the query's runtime ElementType, not only
                // against TEntity.
                Expression<Func<TEntity, TResult>> sortExpression =
                    sortDescriptor.AsExpression<TEntity, TResult>(query.ElementType);

                if (sortExpression != null)
                {
                    // Only the first key uses OrderBy. Calling OrderBy again would drop the
                    // earlier ordering rather than refine it.
                    if (isFirst)
                    {
                        if (sortDescriptor.Direction == SortDirection.Ascending)
                            query = query.OrderBy(sortExpression);
                        else
                            query = query.OrderByDescending(sortExpression);
                    }
                    else
                    {
                        // ThenBy needs an ordered query. If the query is not IOrderedQueryable,
                        // this key is skipped without error.
                        IOrderedQueryable<TEntity> orderedQueryable = query as IOrderedQueryable<TEntity>;

                        if (orderedQueryable != null)
                        {
                            if (sortDescriptor.Direction == SortDirection.Ascending)
                                query = orderedQueryable.ThenBy(sortExpression);
                            else
                                query = orderedQueryable.ThenByDescending(sortExpression);
                        }
                    }
                }
            }

            return query;
        }

        public static string ToAnyQueryString<T>(this CompositeFilterDescriptorCollection source, int parameterIndex)
        {
            StringBuilder filterStringBuilder = new StringBuilder();

            if (source.Count > 0)
            {
                // Brackets are added only when more than one item is joined. This keeps the and/or
                // grouping when the result sits inside a wider expression.
                if (source.Count > 1)
                    filterStringBuilder.Append("(");

                bool isFirst = true;

                foreach (IFilterDescriptor item in source)
                {
                    if (isFirst)
                    {
                        isFirst = false;
                    }
                    else
                    {
                        if (source.LogicalOperator == FilterLogicalOperator.And)
                            filterStringBuilder.Append(" and ");
                        else
                            filterStringBuilder.Append(" or ");
                    }

                    // The type tests are separate ifs rather than an else chain. An item matching
                    // none of them adds nothing, yet the and/or joiner written before it stays.
                    var compositeFilter = item as CompositeFilterDescriptorCollection;

                    if (compositeFilter != null)
                        filterStringBuilder.Append(compositeFilter.ToAnyQueryString<T>(parameterIndex));

                    var subCompositeFilter = item as CompositeFilterDescriptor;

                    if (subCompositeFilter != null)
                        filterStringBuilder.Append(subCompositeFilter.ToAnyQueryString<T>(parameterIndex));

                    var filter = item as FilterDescriptor;

                    if (filter != null)
                        filterStringBuilder.Append(filter.ToAnyQueryString<T>(parameterIndex));

                    var anyFilter = item as AnyFilterDescriptor;

                    if (anyFilter != null)
                        filterStringBuilder.Append(anyFilter.ToAnyQueryString<T>(parameterIndex));
                }

                if (source.Count > 1)
                    filterStringBuilder.Append(")");
            }

            return filterStringBuilder.ToString();
        }

        public static string ToAnyQueryString<T>(this CompositeFilterDescriptor source, int parameterIndex)
        {
            StringBuilder filterStringBuilder = new StringBuilder();

            if (source.FilterDescriptors.Count > 0)
            {
                // A CompositeFilterDescriptor is always bracketed, even with one child. An empty
                // one writes nothing at all.
                filterStringBuilder.Append("(");

                bool isFirst = true;

                foreach (IFilterDescriptor item in source.FilterDescriptors)
                {
                    if (isFirst)
                    {
                        isFirst = false;
                    }
                    else
                    {
                        if (source.LogicalOperator == FilterLogicalOperator.And)
                            filterStringBuilder.Append(" and ");
                        else
                            filterStringBuilder.Append(" or ");
                    }

                    var compositeFilter = item as CompositeFilterDescriptorCollection;

                    if (compositeFilter != null)
                        filterStringBuilder.Append(compositeFilter.ToAnyQueryString<T>(parameterIndex));

                    var subCompositeFilter = item as CompositeFilterDescriptor;

                    if (subCompositeFilter != null)
                        filterStringBuilder.Append(subCompositeFilter.ToAnyQueryString<T>(parameterIndex));

                    var filter = item as FilterDescriptor;

                    if (filter != null)
                        filterStringBuilder.Append(filter.ToAnyQueryString<T>(parameterIndex));

                    var anyFilter = item as AnyFilterDescriptor;

                    if (anyFilter != null)
                        filterStringBuilder.Append(anyFilter.ToAnyQueryString<T>(parameterIndex));
                }

                filterStringBuilder.Append(")");
            }

            return filterStringBuilder.ToString();
        }

        public static string ToAnyQueryString<T>(this FilterDescriptor source, int parameterIndex)
        {
            string parameter;
            StringBuilder filterStringBuilder = new StringBuilder();

            Type propertyType = source.PropertyType;

            // A missing PropertyType is resolved from T and stored on the descriptor itself. This
            // changes the caller's object, so later calls see the stored type. It also matters for
            // the string check below: without a type, IsEqualTo writes the value without quotes.
            if (propertyType == null)
                source.PropertyType = typeof(T).GetNestedPropertyType(source.PropertyName);

            // Operators that have no mapping here throw before any text is built. A partly written
            // clause is therefore never returned.
            switch (source.Operator)
            {
                case FilterOperator.Contains:
                case FilterOperator.DoesNotContain:
                case FilterOperator.IsContainedIn:
                case FilterOperator.IsNullOrEmpty:
                    throw new NotSupportedException("FilterOperator Contains, DoesNotContain, IsContainedIn, IsNullOrEmpty are currently not supported.");
            }

            // Every path is qualified with the lambda variable of the enclosing any(). For example
            // index 2 with "Customer.Name" gives "o2/Customer/Name".
            parameter = "o" + parameterIndex.ToString();

            string propertyName = source.PropertyName.Replace( ".", "/" );

            // The value is escaped before the type-specific formatting. The bool lowercasing
            // therefore works on the escaped text, and the DateTime branch ignores the escaped
            // text and builds a fresh string. A null Value throws NullReferenceException here.
            string filterValue = Uri.EscapeDataString(source.Value.ToString());

            if (source.PropertyType == typeof(bool) || source.Value is bool)
                filterValue = filterValue.ToLowerInvariant();
            else if (source.Value is DateTime)
                filterValue = "datetime'" + 
                              ((DateTime) source.Value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + 
                              "'";
            else if (source.Value is Guid)
                filterValue = "guid'" + filterValue + "'";

            // Operators not listed in either switch produce an empty string with no error. The
            // caller still adds the and/or joiner in front of it.
            switch (source.Operator)
            {
                case FilterOperator.EndsWith:
                    filterStringBuilder.Append(string.Format("endswith({0}/{1}, '{2}') eq true", parameter, propertyName, filterValue));
                    break;
               
                case FilterOperator.IsEqualTo:
                    // Only string-typed properties get quotes. Numbers, bools, and the datetime''
                    // and guid'' literals already carry their own form.
                    if (source.PropertyType == typeof(string))
                        filterStringBuilder.Append(string.Format("{0}/{1} eq '{2}'", parameter, propertyName, filterValue));
                    else
                        filterStringBuilder.Append(string.Format("{0}/{1} eq {2}", parameter, propertyName, filterValue));
                    break;
                
                case FilterOperator.IsGreaterThan:
                    filterStringBuilder.Append(string.Format("{0}/{1} gt {2}", parameter, propertyName, filterValue));
                    break;
               
                case FilterOperator.IsGreaterThanOrEqualTo:
                    filterStringBuilder.Append(string.Format("{0}/{1} ge {2}", parameter, propertyName, filterValue));
                    break;
                
                case FilterOperator.IsLessThan:
                    filterStringBuilder.Append(string.Format("{0}/{1} lt {2}", parameter, propertyName, filterValue));
                    break;
                
                case FilterOperator.IsLessThanOrEqualTo:
                    filterStringBuilder.Append(string.Format("{0}/{1} le {2}", parameter, propertyName, filterValue));
                    break;
                
                // Not-equal is written as a negated equality, for example "not (Name eq 'x')",
                // rather than with a separate operator.
                case FilterOperator.IsNotEqualTo:
                    if (source.PropertyType == typeof(string))
                        filterStringBuilder.Append(string.Format("not ({0}/{1} eq '{2}')", parameter, propertyName, filterValue));
                    else
                        filterStringBuilder.Append(string.Format("not ({0}/{1} eq {2})", parameter, propertyName, filterValue));
                    break;
                
                case FilterOperator.StartsWith:
                    filterStringBuilder.Append(string.Format("startswith({0}/{1}, '{2}') eq true", parameter, propertyName, filterValue));
                    break;
            }

            return filterStringBuilder.ToString();
        }

        public static string ToAnyQueryString<T>(this AnyFilterDescriptor source, int parameterIndex)
        {
            string parentParameter = "o" + parameterIndex.ToString();
            string parameter;
            // The lambda variable inside any() is one level deeper than the parent. Nested any
            // filters therefore get o1, o2, o3 and so on, and an inner variable never shadows the
            // outer one that the filters below still refer to.
            int nextParameterIndex = parameterIndex + 1;
            StringBuilder filterStringBuilder = new StringBuilder();

            parameter = "o" + nextParameterIndex.ToString();

            // With no inner filters, nothing is written, not even an empty any().
            if (source.FilterDescriptors.Count > 0)
            {
                // The path is prefixed with the enclosing lambda variable, for example
                // "o1/Items/any(o2:". The nested filters below are written against o2 because they
                // receive nextParameterIndex.
                filterStringBuilder.Append(parentParameter + "/" + source.NavigationProperty + "/any(" + parameter + ":");

                bool isFirst = true;

                foreach (IFilterDescriptor item in source.FilterDescriptors)
                {
                    if (isFirst)
                    {
                        isFirst = false;
                    }
                    else
                    {
                        if (source.LogicalOperator == FilterLogicalOperator.And)
                            filterStringBuilder.Append(" and ");
                        else
                            filterStringBuilder.Append(" or ");
                    }

                    var compositeFilter = item as CompositeFilterDescriptorCollection;

                    if (compositeFilter != null)
                        filterStringBuilder.Append(compositeFilter.ToAnyQueryString<T>(nextParameterIndex));

                    var subCompositeFilter = item as CompositeFilterDescriptor;

                    if (subCompositeFilter != null)
                        filterStringBuilder.Append(subCompositeFilter.ToAnyQueryString<T>(nextParameterIndex));

                    var filter = item as FilterDescriptor;

                    if (filter != null)
                        filterStringBuilder.Append(filter.ToAnyQueryString<T>(nextParameterIndex));

                    var anyFilter = item as AnyFilterDescriptor;

                    if (anyFilter != null)
                        filterStringBuilder.Append(anyFilter.ToAnyQueryString<T>(nextParameterIndex));
                }

                filterStringBuilder.Append(")");
            }

            return filterStringBuilder.ToString();
        }

        /// <summary>
        /// Converts the CompositeFilterDescriptorCollection to an query string which can be used in a URL.
        /// </summary>
        /// <typeparam name="T">The type.</typeparam>
        /// <param name="source">The source to convert.</param>
        /// <returns>A string in a format which can be used in a URL query string.</returns>
        public static string ToQueryString<T>(this CompositeFilterDescriptorCollection source)
        {
            StringBuilder filterStringBuilder = new StringBuilder();

            if (source.Count > 0)
            {
                // The item count decides the brackets. One item is written bare, and an empty
                // collection returns "".
                if (source.Count > 1)
                    filterStringBuilder.Append("(");

                bool isFirst = true;

                foreach (IFilterDescriptor item in source)
                {
                    if (isFirst)
                    {
                        isFirst = false;
                    }
                    else
                    {
                        if (source.LogicalOperator == FilterLogicalOperator.And)
                            filterStringBuilder.Append(" and ");
                        else
                            filterStringBuilder.Append(" or ");
                    }

                    var compositeFilter = item as CompositeFilterDescriptorCollection;

                    if (compositeFilter != null)
                        filterStringBuilder.Append(compositeFilter.ToQueryString<T>());

                    var subCompositeFilter = item as CompositeFilterDescriptor;

                    if (subCompositeFilter != null)
                        filterStringBuilder.Append(subCompositeFilter.ToQueryString<T>());

                    var filter = item as FilterDescriptor;

                    if (filter != null)
                        filterStringBuilder.Append(filter.ToQueryString<T>());

                    var anyFilter = item as AnyFilterDescriptor;

                    if (anyFilter != null)
                        filterStringBuilder.Append(anyFilter.ToQueryString<T>());
                }

                if (source.Count > 1)
                    filterStringBuilder.Append(")");
            }

            return filterStringBuilder.ToString();
        }

        /// <summary>
        /// Converts the CompositeFilterDescriptor to an query string which can be used in a URL.
        /// </summary>
        /// <typeparam name="T">The type.</typeparam>
        /// <param name="source">The source to convert.</param>
        /// <returns>A string in a format which can be used in a URL query string.</returns>
        public static string ToQueryString<T>(this CompositeFilterDescriptor source)
        {
            StringBuilder filterStringBuilder = new StringBuilder();

            if (source.FilterDescriptors.Count > 0)
            {
                filterStringBuilder.Append("(");

                bool isFirst = true;

                foreach (IFilterDescriptor item in source.FilterDescriptors)
                {
                    if (isFirst)
                    {
                        isFirst = false;
                    }
                    else
                    {
                        if (source.LogicalOperator == FilterLogicalOperator.And)
                            filterStringBuilder.Append(" and ");
                        else
                            filterStringBuilder.Append(" or ");
                    }

                    var compositeFilter = item as CompositeFilterDescriptorCollection;

                    if (compositeFilter != null)
                        filterStringBuilder.Append(compositeFilter.ToQueryString<T>());

                    var subCompositeFilter = item as CompositeFilterDescriptor;

                    if (subCompositeFilter != null)
                        filterStringBuilder.Append(subCompositeFilter.ToQueryString<T>());

                    var filter = item as FilterDescriptor;

                    if (filter != null)
                        filterStringBuilder.Append(filter.ToQueryString<T>());

                    var anyFilter = item as AnyFilterDescriptor;

                    if (anyFilter != null)
                        filterStringBuilder.Append(anyFilter.ToQueryString<T>());
                }

                filterStringBuilder.Append(")");
            }

            return filterStringBuilder.ToString();
        }

        /// <summary>
        /// Converts the FilterDescriptor to an query string which can be used in a URL.
        /// </summary>
        /// <typeparam name="T">The type.</typeparam>
        /// <param name="source">The source to convert.</param>
        /// <returns>A string in a format which can be used in a URL query string.</returns>
        /// <remarks>
        /// This can be used, for example, on Silverlight to dynamically create where clauses from either WCF RIA Services proxies
        /// or from Dynamic LINQ queries as long an the property names are specified correctly.
        /// </remarks>
        public static string ToQueryString<T>(this FilterDescriptor source)
        {
            StringBuilder filterStringBuilder = new StringBuilder();

            Type propertyType = source.PropertyType;

            // A missing PropertyType is filled in from T and written back to the descriptor, so
            // the call changes the caller's object. If the type is still unknown, string values
            // are written without quotes.
            if (propertyType == null)
                source.PropertyType = typeof(T).GetNestedPropertyType(source.PropertyName);

            switch (source.Operator)
            {
                case FilterOperator.Contains:
                case FilterOperator.DoesNotContain:
                case FilterOperator.IsContainedIn:
                case FilterOperator.IsNullOrEmpty:
                    throw new NotSupportedException("FilterOperator Contains, DoesNotContain, IsContainedIn, IsNullOrEmpty are currently not supported.");
            }

            string propertyName = source.PropertyName.Replace(".", "/");

            // A null Value throws NullReferenceException here. Escaping comes first, so only bools
            // are lowercased from the escaped text; DateTime and Guid build their own literals.
            string filterValue = Uri.EscapeDataString(source.Value.ToString());
            
            if( source.PropertyType == typeof(Boolean) || source.Value is Boolean )
                filterValue = filterValue.ToLowerInvariant();
            else if (source.Value is DateTime)
                filterValue = "datetime'" + 
                              ((DateTime) source.Value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + 
                              "'";
            else if (source.Value is Guid)
                filterValue = "guid'" + filterValue + "'";

            switch (source.Operator)
            {
                case FilterOperator.EndsWith:
                    filterStringBuilder.Append(string.Format("endswith({0}, '{1}') eq true", propertyName, filterValue));
                    break;
                
                case FilterOperator.IsEqualTo:
                    if (source.PropertyType == typeof(string))
                        filterStringBuilder.Append(string.Format("{0} eq '{1}'", propertyName, filterValue));
                    else
                        filterStringBuilder.Append(string.Format("{0} eq {1}", propertyName, filterValue));
                    break;
                
                case FilterOperator.IsGreaterThan:
                    filterStringBuilder.Append(string.Format("{0} gt {1}", propertyName, filterValue));
                    break;
                
                case FilterOperator.IsGreaterThanOrEqualTo:
                    filterStringBuilder.Append(string.Format("{0} ge {1}", propertyName, filterValue));
                    break;
                
                case FilterOperator.IsLessThan:
                    filterStringBuilder.Append(string.Format("{0} lt {1}", propertyName, filterValue));
                    break;
                
                case FilterOperator.IsLessThanOrEqualTo:
                    filterStringBuilder.Append(string.Format("{0} le {1}", propertyName, filterValue));
                    break;
                
                case FilterOperator.IsNotEqualTo:
                    if (source.PropertyType == typeof(string))
                        filterStringBuilder.Append(string.Format("not ({0} eq '{1}')", propertyName, filterValue));
                    else
                        filterStringBuilder.Append(string.Format("not ({0} eq {1})", propertyName, filterValue));
                    break;
                
                case FilterOperator.StartsWith:
                    filterStringBuilder.Append(string.Format("startswith({0}, '{1}') eq true", propertyName, filterValue));
                    break;
            }

            return filterStringBuilder.ToString();
        }

        /// <summary>
        /// Converts the AnyFilterDescriptor to an query string which can be used in a URL.
        /// </summary>
        /// <typeparam name="T">The type.</typeparam>
        /// <param name="source">The source to convert.</param>
        /// <returns>A string in a format which can be used in a URL query string.</returns>
        /// <remarks>
        /// This can be used, for example, on Silverlight to dynamically create where clauses from either WCF RIA Services proxies
        /// or from Dynamic LINQ queries as long an the property names are specified correctly.
        /// </remarks>
        public static string ToQueryString<T>(this AnyFilterDescriptor source)
        {
            // A top-level any clause has no enclosing lambda, so the navigation path is written
            // bare. Its children are written with index 1, so they refer to this o1 variable.
            string parameter = "o1";
            StringBuilder filterStringBuilder = new StringBuilder();

            if (source.FilterDescriptors.Count > 0)
            {
                filterStringBuilder.Append(source.NavigationProperty + "/any(" + parameter + ":");

                bool isFirst = true;

                foreach (IFilterDescriptor item in source.FilterDescriptors)
                {
                    if (isFirst)
                    {
                        isFirst = false;
                    }
                    else
                    {
                        if (source.LogicalOperator == FilterLogicalOperator.And)
                            filterStringBuilder.Append(" and ");
                        else
                            filterStringBuilder.Append(" or ");
                    }

                    var compositeFilter = item as CompositeFilterDescriptorCollection;

                    if (compositeFilter != null)
                        filterStringBuilder.Append(compositeFilter.ToAnyQueryString<T>(1));

                    var subCompositeFilter = item as CompositeFilterDescriptor;

                    if (subCompositeFilter != null)
                        filterStringBuilder.Append(subCompositeFilter.ToAnyQueryString<T>(1));

                    var filter = item as FilterDescriptor;

                    if (filter != null)
                        filterStringBuilder.Append(filter.ToAnyQueryString<T>(1));

                    var anyFilter = item as AnyFilterDescriptor;

                    if (anyFilter != null)
                        filterStringBuilder.Append(anyFilter.ToAnyQueryString<T>(1));
                }

                filterStringBuilder.Append(")");
            }

            return filterStringBuilder.ToString();
        }

        /// <summary>
        /// Converts the PageDescriptor to an query string which can be used in a URL.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A string in a format which can be used in a URL query string.</returns>
        public static string ToQueryString(this PageDescriptor source)
        {
            StringBuilder pageStringBuilder = new StringBuilder();

            // $inlinecount=allpages is always written, so the response carries the total row count
            // for the pager.
            pageStringBuilder.Append("$inlinecount=allpages");

            if (pageStringBuilder.Length > 0)
            {
                // $skip is left out on the first page. For example PageIndex 3 with PageSize 20
                // gives "$inlinecount=allpages&$skip=60&$top=20".
                if (source.PageIndex > 0)
                {
                    if (pageStringBuilder.Length > 0)
                        pageStringBuilder.Append("&");
                    pageStringBuilder.Append("$skip=" + (source.PageIndex * source.PageSize).ToString());
                }
            }

            if( pageStringBuilder.Length > 0 )
                pageStringBuilder.Append("&");

            // $top is always written, even when PageSize is 0. The QueryDescriptor overload only
            // calls this method when PageSize > 0.
            pageStringBuilder.Append("$top=" + source.PageSize.ToString());

            return pageStringBuilder.ToString();
        }

        /// <summary>
        /// Converts the SortDescriptorCollection to an query string which can be used in a URL.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A string in a format which can be used in a URL query string.</returns>
        public static string ToQueryString(this SortDescriptorCollection source)
        {
            bool first = true;
            StringBuilder queryString = new StringBuilder();

            // The prefix is written even for an empty collection, giving a bare "$orderby=". The
            // QueryDescriptor overload only calls this when there are sorts.
            queryString.Append("$orderby=");

            foreach (SortDescriptor item in source)
            {
                string propertyName = item.PropertyName.Replace(".", "/");

                if (!first)
                    propertyName = "," + propertyName;

                // Ascending relies on the default order, so only descending gets a suffix. For
                // example Name up and Price down gives "$orderby=Name,Price desc".
                if (item.Direction == SortDirection.Ascending)
                    queryString.Append(propertyName);
                else
                    queryString.Append(propertyName + " desc");

                first = false;
            }

            return queryString.ToString();
        }
        
        /// <summary>
        /// Converts the QueryDescriptor to an query string which can be used in an OData URL.
        /// </summary>
        /// <typeparam name="T">The type.</typeparam>
        /// <param name="queryDescriptor">The source to convert.</param>
        /// <returns>A string in a format which can be used in a URL query string based on the OData standard.</returns>
        public static string ToQueryString<T>(this QueryDescriptor queryDescriptor)
        {
            StringBuilder queryString = new StringBuilder();

            // Each section is added only if it has content, and "&" is written only after text
            // that already exists. The output therefore never starts with "&" or has two in a row.
            if (queryDescriptor.FilterDescriptors.Count > 0)
            {
                queryString.Append("$filter=");
                queryString.Append(queryDescriptor.FilterDescriptors.ToQueryString<T>());
            }

            if (queryDescriptor.SortDescriptors.Count > 0)
            {
                if (queryString.Length > 0)
                    queryString.Append("&");
                
                queryString.Append(queryDescriptor.SortDescriptors.ToQueryString());
            }

            if (queryDescriptor.PageDescriptor.PageSize > 0)
            {
                if (queryString.Length > 0)
                    queryString.Append("&");

                queryString.Append(queryDescriptor.PageDescriptor.ToQueryString());
            }

            if (queryDescriptor.Includes.Count > 0)
            {
                if (queryString.Length > 0)
                    queryString.Append("&");

                queryString.Append("$expand=");
                
                bool isFirst = true;

                foreach (string item in queryDescriptor.Includes)
                {
                    if (!isFirst)
                        queryString.Append(",");

                    // Dotted include paths use "/" as the path separator, so "Order.Customer"
                    // becomes "Order/Customer".
                    queryString.Append(item.Replace(".", "/"));

                    isFirst = false;
                }
            }

            if (queryDescriptor.Selects.Count > 0)
            {
                if (queryString.Length > 0)
                    queryString.Append("&");

                queryString.Append("$select=");

                // When the selection carries an alias or an aggregate and IncludeAllMembers is
                // set, "*" is written first, so every member still comes back next to the computed
                // columns. A plain list of members never gets "*", even with IncludeAllMembers
                // set.
                if( queryDescriptor.Selects.Any(o => !String.IsNullOrEmpty(o.Alias) || o.Aggregate != Aggregate.None) &&
                    queryDescriptor.Selects.IncludeAllMembers )
                    queryString.Append( "*," );

                bool isFirst = true;

                foreach (var item in queryDescriptor.Selects)
                {
                    if (!isFirst)
                        queryString.Append(",");

                    var propertyName = item.NavigationPropertyName.Replace(".", "/");

                    if (item.Aggregate != Aggregate.None)
                    {
                        if (item.Aggregate == Aggregate.Count)
                        {
                            // Count takes no member, so no AggregateMember check applies to it.
                            // For example "Orders" becomes "Orders/Count()".
                            propertyName = String.Format("{0}/Count()", propertyName);
                        }
                        else
                        {
                            // wcf data services uses the following method names
                            // fractional div; times mul; subtract sub; addition add;
                            var aggregateMember = item.AggregateMember;

                            // A null member is turned into an empty string so the Replace chain
                            // cannot throw. The empty check below then raises the intended
                            // InvalidOperationException.
                            if (String.IsNullOrEmpty(aggregateMember))
                                aggregateMember = String.Empty;

                            // Arithmetic signs in AggregateMember are swapped for the word
                            // operators of the URL syntax. For example "UnitPrice*Quantity"
                            // becomes "UnitPricemulQuantity". "/" is swapped last, so a "/" used
                            // as a path separator inside the member also turns into "div".
                            aggregateMember = aggregateMember
                                .Replace("+", "add")
                                .Replace("-", "sub")
                                .Replace("*", "mul")
                                .Replace("/", "div");

                            if (!String.IsNullOrEmpty(aggregateMember))
                            {
                                // Average is written as "Avg", and every other aggregate uses its
                                // enum name. For example Items with Sum over "Price" gives
                                // "Items/Sum(Price)".
                                propertyName = String.Format("{0}/{1}({2})", 
                                    propertyName,
                                    item.Aggregate == Aggregate.Average ? "Avg" : item.Aggregate.ToString(), 
                                    aggregateMember);
                            }
                            else
                                throw new InvalidOperationException("Aggregate requires AggregateMember.");
                        }
                    }

                    // An alias is written as "path as Alias" after any aggregate has been applied.
                    // For example "Items/Sum(Price) as Total".
                    if (String.IsNullOrEmpty(item.Alias))
                        queryString.Append(propertyName);
                    else
                        queryString.Append(String.Format("{0} as {1}", propertyName, item.Alias));

                    isFirst = false;
                }
            }

            return queryString.ToString();
        }
    }
}
