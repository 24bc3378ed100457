// Stand-in for the Fensalix framework's table mapping of the local store: written from its callers (035's raw SQL reads one table per type, named after the class, with the sync columns below).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.Fensalix.Data.SQLite
{
    /// <summary>
    /// The table of one type: its name (the class name), its columns (the type's own scalar
    /// properties; navigation, alias and ignored ones left out) and its key (PrimaryKey properties).
    /// </summary>
    public class EntityTableMapping
    {
        public const string DataColumn = "__Data";
        public const string LastSyncDateColumn = "__LastSyncDate";
        public const string ModifiedDateColumn = "__ModifiedDate";
        public const string IsDeletedColumn = "__IsDeleted";

        private static readonly Dictionary<Type, EntityTableMapping> mappings = new Dictionary<Type, EntityTableMapping>();

        private EntityTableMapping(Type type)
        {
            Type = type;
            TableName = type.Name;
            Columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(IsColumn)
                .ToList();
            KeyColumns = Columns.Where(p => p.GetCustomAttributes(typeof(PrimaryKeyAttribute), true).Any()).ToList();
            AutoIncrementColumns = Columns.Where(p => p.GetCustomAttributes(typeof(AutoIncrementAttribute), true).Any()).ToList();
        }

        public Type Type { get; private set; }
        public string TableName { get; private set; }
        public List<PropertyInfo> Columns { get; private set; }
        public List<PropertyInfo> KeyColumns { get; private set; }
        public List<PropertyInfo> AutoIncrementColumns { get; private set; }

        public static EntityTableMapping Get(Type type)
        {
            lock (mappings)
            {
                EntityTableMapping mapping;
                if (!mappings.TryGetValue(type, out mapping))
                {
                    mapping = new EntityTableMapping(type);
                    mappings.Add(type, mapping);
                }
                return mapping;
            }
        }

        /// <summary>Each column's name and its definition (the type's columns, then the synchronization columns).</summary>
        public List<KeyValuePair<string, string>> ColumnDefinitions()
        {
            List<KeyValuePair<string, string>> columns = Columns.Select(p => new KeyValuePair<string, string>(p.Name, Quote(p.Name) + " " + SqlType(p))).ToList();
            columns.Add(new KeyValuePair<string, string>(DataColumn, Quote(DataColumn) + " text"));
            columns.Add(new KeyValuePair<string, string>(LastSyncDateColumn, Quote(LastSyncDateColumn) + " bigint"));
            columns.Add(new KeyValuePair<string, string>(ModifiedDateColumn, Quote(ModifiedDateColumn) + " bigint"));
            columns.Add(new KeyValuePair<string, string>(IsDeletedColumn, Quote(IsDeletedColumn) + " integer default 0"));
            return columns;
        }

        public string CreateTableSql()
        {
            List<string> definitions = ColumnDefinitions().Select(o => o.Value).ToList();
            if (KeyColumns.Count > 0)
                definitions.Add("primary key (" + string.Join(", ", KeyColumns.Select(p => Quote(p.Name))) + ")");
            return "create table if not exists " + Quote(TableName) + " (" + string.Join(", ", definitions) + ")";
        }

        public object[] GetValues(object item)
        {
            return Columns.Select(p => ToStorage(p.GetValue(item, null))).ToArray();
        }

        public object[] GetKeyValues(object item)
        {
            return KeyColumns.Select(p => ToStorage(p.GetValue(item, null))).ToArray();
        }

        public string KeyCondition()
        {
            return string.Join(" and ", KeyColumns.Select(p => Quote(p.Name) + " = ?"));
        }

        public static string Quote(string name)
        {
            return "[" + name + "]";
        }

        /// <summary>Values as sqlite-net binds them (dates as ticks, Guids as text), with enums as their numbers.</summary>
        private static object ToStorage(object value)
        {
            if (value != null && value.GetType().IsEnum)
                return Convert.ToInt64(value);
            return value;
        }

        private static bool IsColumn(PropertyInfo property)
        {
            if (!property.CanRead || !property.CanWrite || property.GetIndexParameters().Length > 0)
                return false;
            if (property.GetSetMethod() == null || property.GetGetMethod() == null)
                return false;
            // The entity framework's own plumbing (EntityBase and below) is no column.
            if (property.DeclaringType != null && property.DeclaringType.IsAssignableFrom(typeof(EntityBase)))
                return false;
            if (property.IsDefined(typeof(NavigationPropertyAttribute), true) || property.IsDefined(typeof(AliasColumnAttribute), true)
                || property.IsDefined(typeof(IgnoreDataMemberAttribute), true))
                return false;
            return IsScalar(property.PropertyType);
        }

        private static bool IsScalar(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(byte[]);
        }

        private static string SqlType(PropertyInfo property)
        {
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (type == typeof(string))
            {
                MaxLengthAttribute maxLength = property.GetCustomAttributes(typeof(MaxLengthAttribute), true).OfType<MaxLengthAttribute>().FirstOrDefault();
                return maxLength != null ? "varchar(" + maxLength.Length + ")" : "varchar";
            }
            if (type == typeof(Guid))
                return "varchar(36)";
            if (type == typeof(byte[]))
                return "blob";
            if (type == typeof(float) || type == typeof(double) || type == typeof(decimal))
                return "float";
            if (type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(long) || type == typeof(ulong))
                return "bigint";
            return "integer";
        }
    }
}
