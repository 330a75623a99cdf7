// Stand-in for the ScrappyDB LINQ library (ScrappyDB.Linq.dll and ScrappyDB.Db; not on any registry).
// A context fills each SdbSet<T>/DynamoDBSet<T> property when it is made. An SdbSet<T> reads the SimpleDB
// domain named after T (the AWSSDK.SimpleDB stand-in's store) and maps attributes to properties by name;
// a DynamoDBSet<T> scans T's table with the keys and config in ScrappyDB.DynamoDB. Both then answer LINQ
// queries in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Amazon.DynamoDBv2;
using Amazon.SimpleDB.Util;

namespace ScrappyDB
{
    /// <summary>
    /// The SimpleDB keys of the ScrappyDB contexts.
    /// </summary>
    public static class Db
    {
        public static string AccessKeyId { get; set; }
        public static string SecretAccessKey { get; set; }
    }
}

namespace ScrappyDB.Linq
{
    /// <summary>
    /// A set that loads its items on first use and then queries them in memory.
    /// </summary>
    public abstract class LoadedSet<T> : IQueryable<T>
    {
        private IQueryable<T> _items;

        private IQueryable<T> Items
        {
            get { return _items ?? (_items = Load().ToList().AsQueryable()); }
        }

        protected abstract IEnumerable<T> Load();

        public Type ElementType { get { return typeof(T); } }
        public Expression Expression { get { return Items.Expression; } }
        public IQueryProvider Provider { get { return Items.Provider; } }
        public IEnumerator<T> GetEnumerator() { return Items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SdbSet<T> : LoadedSet<T> where T : new()
    {
        protected override IEnumerable<T> Load()
        {
            foreach (var item in SimpleDBStore.Read(typeof(T).Name))
            {
                var entity = new T();
                foreach (var property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite))
                {
                    List<string> values;
                    if (item.Value.TryGetValue(property.Name, out values) && values.Count > 0)
                        property.SetValue(entity, Convert(values[0], property.PropertyType), null);
                }
                yield return entity;
            }
        }

        private static object Convert(string value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(string)) return value;
            if (string.IsNullOrEmpty(value)) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target.IsEnum) return Enum.Parse(target, value, true);
            if (target == typeof(Guid)) return Guid.Parse(value);
            if (target == typeof(DateTime)) return DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
            if (target == typeof(DateTimeOffset)) return DateTimeOffset.Parse(value, CultureInfo.InvariantCulture);
            return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }

    public class DynamoDBSet<T> : LoadedSet<T>
    {
        protected override IEnumerable<T> Load()
        {
            using (var client = new AmazonDynamoDBClient(ScrappyDB.DynamoDB.AccessKeyId, ScrappyDB.DynamoDB.SecretAccessKey, ScrappyDB.DynamoDB.AwsDynamoDBConfig))
            using (var context = new Amazon.DynamoDBv2.DataModel.DynamoDBContext(client))
            {
                return context.Scan<T>().ToList();
            }
        }
    }

    /// <summary>
    /// Fills every settable property whose type is a set of this library with a new set.
    /// </summary>
    public abstract class SetContext
    {
        protected SetContext()
        {
            foreach (var property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var type = property.PropertyType;
                if (property.CanWrite && type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(SdbSet<>) || type.GetGenericTypeDefinition() == typeof(DynamoDBSet<>)))
                    property.SetValue(this, Activator.CreateInstance(type), null);
            }
        }
    }

    public abstract class SdbContext : SetContext
    {
    }

    public abstract class DynamoDBContext : SetContext
    {
    }
}
