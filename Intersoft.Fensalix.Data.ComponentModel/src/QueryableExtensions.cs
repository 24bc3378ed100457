/*
 * Applies filter, sort and paging descriptors to in-memory sequences and LINQ queries by building
 * expression trees at runtime. Query runs the stages in a fixed order. First, Where turns the
 * filter descriptors into a lambda through ExpressionBuilder and wraps it in a Queryable.Where
 * call. Next, OrderBy chains reflection-resolved OrderBy and ThenBy calls, one per sort
 * descriptor. Finally, Skip and Take cut out a page when a page size is set. Plain sequences are
 * lifted with AsQueryable so both kinds of input share one expression path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Intersoft.Fensalix.Data.ComponentModel
{
    public static class QueryableExtensions
    {
        public static IEnumerable<T> Query<T>(
            this IEnumerable<T> source,
            QueryDescriptor queryDescriptor)
        {
            // Filtering runs before sorting and paging, so the page is cut from the filtered,
            // ordered rows.
            var result = source
                .Where(queryDescriptor.FilterDescriptors);

            result = OrderBy(result, queryDescriptor.SortDescriptors);

            // A page size of zero or less turns paging off and returns all filtered, sorted items.
            // For example, PageIndex 2 with PageSize 10 skips 20 items and takes the next 10.
            if (queryDescriptor.PageDescriptor.PageSize > 0)
            {
                result = result.Skip(queryDescriptor.PageDescriptor.PageIndex * queryDescriptor.PageDescriptor.PageSize);

                result = result.Take(queryDescriptor.PageDescriptor.PageSize);
            }

            return result;
        }

        public static IEnumerable<T> OrderBy<T>(
            this IEnumerable<T> source,
            SortDescriptorCollection sortDescriptors)
        {
            // AsQueryable lets the expression-based overload below sort a plain sequence.
            return OrderBy(source.AsQueryable(), sortDescriptors);
        }

        public static IQueryable<T> OrderBy<T>(
            this IQueryable<T> source,
            SortDescriptorCollection sortDescriptors)
        {
            // A null or empty collection leaves the source in its incoming order.
            if (sortDescriptors != null)
            {
                bool initialized = false;

                foreach (SortDescriptor sortDescriptor in sortDescriptors)
                {
                    // The first descriptor starts the ordering with OrderBy, and later ones refine
                    // it with ThenBy. The cast in the else branch holds because the value stored
                    // is the ordered query that Queryable.OrderBy or Queryable.ThenBy returned.
                    if (!initialized)
                    {
                        source = source.OrderBy(sortDescriptor);

                        initialized = true;
                    }
                    else
                    {
                        source = ((IOrderedQueryable<T>)source)
                            .ThenBy(sortDescriptor);
                    }
                }
            }

            return source;
        }

        public static IOrderedQueryable<T> OrderBy<T>(this IQueryable<T> source, SortDescriptor sortDescriptor)
        {
            ParameterExpression parameter = Expression.Parameter(typeof(T), "posting");

            // Dotted names are followed one member at a time, so "Customer.Name" becomes
            // posting.Customer.Name, and the sort key type is the type of the last member.
            // Expression.Property throws if a segment is not a property or field of the type
            // reached at that step.
            string[] props = sortDescriptor.PropertyName.Split('.');

            Expression propertyAccess = Expression.Property(parameter, props[0]);

            for (int i = 1; i < props.Length; ++i)
            {
                propertyAccess = Expression.Property(propertyAccess, props[i]);
            }

            LambdaExpression orderByExpression = Expression.Lambda(propertyAccess, parameter);

            if (sortDescriptor.Direction == SortDirection.Ascending)
            {
                // The two-parameter overload is the one without a comparer. MakeGenericMethod
                // binds the element type and the key type, which is only known once the property
                // path has been resolved.
                MethodInfo method = typeof(Queryable).GetMethods()
                    .Where(m => m.Name == "OrderBy")
                    .Where(m => m.GetParameters().Length == 2)
                    .Single();

                MethodInfo genericArguments = method.MakeGenericMethod(
                    new Type[] { typeof(T), propertyAccess.Type });

                return (IOrderedQueryable<T>)genericArguments.Invoke(
                    null, new object[] { source, orderByExpression });
            }
            else
            {
                // Any direction other than Ascending sorts descending.
                MethodInfo method = typeof(Queryable).GetMethods()
                    .Where(m => m.Name == "OrderByDescending")
                    .Where(m => m.GetParameters().Length == 2)
                    .Single();

                MethodInfo genericArguments = method.MakeGenericMethod(
                    new Type[] { typeof(T), propertyAccess.Type });

                return (IOrderedQueryable<T>)genericArguments.Invoke(
                    null, new object[] { source, orderByExpression });
            }
        }

        /// <summary>
        /// Uses the same key-building steps as OrderBy but calls ThenBy or ThenByDescending, so the
        /// earlier ordering is kept and this key only breaks ties.
        /// </summary>
        public static IQueryable<T> ThenBy<T>(this IOrderedQueryable<T> source, SortDescriptor sortDescriptor)
        {
            ParameterExpression parameter = Expression.Parameter(typeof(T), "posting");

            string[] props = sortDescriptor.PropertyName.Split('.');

            Expression propertyAccess = Expression.Property(parameter, props[0]);

            for (int i = 1; i < props.Length; ++i)
            {
                propertyAccess = Expression.Property(propertyAccess, props[i]);
            }

            LambdaExpression orderByExpression = Expression.Lambda(propertyAccess, parameter);

            if (sortDescriptor.Direction == SortDirection.Ascending)
            {
                MethodInfo method = typeof(Queryable).GetMethods()
                    .Where(m => m.Name == "ThenBy")
                    .Where(m => m.GetParameters().Length == 2)
                    .Single();

                MethodInfo genericArguments = method.MakeGenericMethod(
                    new Type[] { typeof(T), propertyAccess.Type });

                return (IQueryable<T>)genericArguments.Invoke(
                    null, new object[] { source, orderByExpression });
            }
            else
            {
                MethodInfo method = typeof(Queryable).GetMethods()
                    .Where(m => m.Name == "ThenByDescending")
                    .Where(m => m.GetParameters().Length == 2)
                    .Single();

                MethodInfo genericArguments = method.MakeGenericMethod(
                    new Type[] { typeof(T), propertyAccess.Type });

                return (IQueryable<T>)genericArguments.Invoke(
                    null, new object[] { source, orderByExpression });
            }
        }

        public static IEnumerable<T> Where<T>(
            this IEnumerable<T> source,
            CompositeFilterDescriptorCollection filterDescriptors)
        {
            // The cast to non-generic IQueryable routes the call to the
            // CompositeFilterDescriptorCollection overload. OfType<T> then restores the element
            // type that the non-generic result lost.
            return ((IQueryable)source.AsQueryable()).Where(filterDescriptors).OfType<T>();
        }

        public static IQueryable Where(this IQueryable source, IEnumerable<IFilterDescriptor> filterDescriptors)
        {
            // Loose descriptors are wrapped in a composite collection so a single builder path
            // handles every filter.
            CompositeFilterDescriptorCollection compositeFilterDescriptors = new CompositeFilterDescriptorCollection();
            compositeFilterDescriptors.AddRange(filterDescriptors);

            return source.Where(compositeFilterDescriptors);
        }

        public static IQueryable Where(this IQueryable source, CompositeFilterDescriptorCollection filterDescriptors)
        {
            // With no descriptors, no Where call is added and the source comes back unchanged.
            if (filterDescriptors.Any())
            {
                ExpressionBuilder builder = new ExpressionBuilder(
                    Expression.Parameter(source.ElementType, "item"),
                    filterDescriptors);

                // The option is enabled only when IsLinqToObjectsProvider reports the in-memory
                // provider.
                builder.Options.LiftMemberAccessToNull = source.Provider.IsLinqToObjectsProvider();

                LambdaExpression filter = builder.CreateFilterExpression();

                // Casting to Expression selects the overload that emits the Queryable.Where call,
                // rather than one of the descriptor overloads.
                return source.Where((Expression)filter);
            }

            return source;
        }

        public static IQueryable Where(this IQueryable source, FilterDescriptorCollection filterDescriptors)
        {
            // The cast routes to the IEnumerable<IFilterDescriptor> overload, which wraps the
            // descriptors in a composite collection.
            return source.Where((IEnumerable<IFilterDescriptor>)filterDescriptors);
        }

        public static IQueryable Where(this IQueryable source, Expression predicate)
        {
            // Builds a Queryable.Where call on top of the source's current expression. Quote hands
            // the lambda to the provider as an expression tree, and CreateQuery composes the new
            // query without running it.
            MethodCallExpression call = Expression.Call(
                typeof(Queryable),
                "Where",
                new Type[] { source.ElementType },
                new Expression[] { source.Expression, Expression.Quote(predicate) });

            return source.Provider.CreateQuery(call);
        }
    }
}
