// Stand-in for SQLiteNetExtensions: finds, by reflection, how a model's relationship properties are keyed.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensions.Extensions
{
    /// <summary>
    /// Three kinds only: SQLite-Net Extensions also has a many-to-many kind, which this stub lacks.
    /// </summary>
    internal enum RelationshipKind
    {
        OneToOne,
        OneToMany,
        ManyToOne
    }

    internal sealed class Relationship
    {
        public PropertyInfo Property;
        public RelationshipKind Kind;
        public RelationshipAttribute Attribute;
        /// <summary>The related type (the element type for a list).</summary>
        public Type Target;
        /// <summary>The key column on the owner's side pointing at the target, or null.</summary>
        public PropertyInfo OwnForeignKey;
        /// <summary>The key column on the target's side pointing at the owner, or null.</summary>
        public PropertyInfo TargetForeignKey;
        /// <summary>The target's single-valued property pointing back at the owner, or null.</summary>
        public PropertyInfo Inverse;

        public bool IsList => Kind == RelationshipKind.OneToMany;
    }

    internal static class Relationships
    {
        static readonly ConcurrentDictionary<Type, IReadOnlyList<Relationship>> Cache = new ConcurrentDictionary<Type, IReadOnlyList<Relationship>>();

        public static IReadOnlyList<Relationship> Of(Type type) => Cache.GetOrAdd(type, Find);

        static IReadOnlyList<Relationship> Find(Type type)
        {
            var result = new List<Relationship>();
            foreach (var property in Properties(type))
            {
                var attribute = property.GetCustomAttribute<RelationshipAttribute>(true);
                if (attribute == null)
                    continue;
                var relationship = new Relationship
                {
                    Property = property,
                    Attribute = attribute,
                    Kind = attribute is OneToManyAttribute ? RelationshipKind.OneToMany
                         : attribute is ManyToOneAttribute ? RelationshipKind.ManyToOne
                         : RelationshipKind.OneToOne
                };
                relationship.Target = relationship.IsList ? ElementType(property.PropertyType) : property.PropertyType;
                if (relationship.Target == null)
                    throw new InvalidOperationException($"{type.Name}.{property.Name}: a [OneToMany] property must be a list or an array.");

                if (relationship.Kind != RelationshipKind.OneToMany)
                    relationship.OwnForeignKey = ForeignKeyTo(type, relationship.Target);
                if (relationship.Kind != RelationshipKind.ManyToOne && relationship.OwnForeignKey == null)
                    relationship.TargetForeignKey = ForeignKeyTo(relationship.Target, type);
                // Where the library raises its own IncorrectRelationshipException for a
                // relationship it cannot key, this stub throws InvalidOperationException.
                if (relationship.OwnForeignKey == null && relationship.TargetForeignKey == null)
                    throw new InvalidOperationException($"{type.Name}.{property.Name}: no [ForeignKey] links {type.Name} and {relationship.Target.Name}.");

                relationship.Inverse = Properties(relationship.Target).FirstOrDefault(p =>
                    p != property
                    && p.GetCustomAttribute<RelationshipAttribute>(true) != null
                    && !(p.GetCustomAttribute<RelationshipAttribute>(true) is OneToManyAttribute)
                    && p.CanWrite
                    && p.PropertyType.IsAssignableFrom(type));
                result.Add(relationship);
            }
            return result;
        }

        static IEnumerable<PropertyInfo> Properties(Type type) =>
            type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0);

        /// <summary>The property of owner marked [ForeignKey(X)] where X is (a base of) target.</summary>
        static PropertyInfo ForeignKeyTo(Type owner, Type target) =>
            Properties(owner).FirstOrDefault(p =>
            {
                // The key is matched by type alone, and the first match wins. The library's
                // relationship attributes can also name the foreign key and the inverse property,
                // which this stub cannot.
                var key = p.GetCustomAttribute<ForeignKeyAttribute>(true);
                return key != null && key.ForeignType.IsAssignableFrom(target);
            });

        static Type ElementType(Type listType)
        {
            if (listType.IsArray)
                return listType.GetElementType();
            var enumerable = listType.IsGenericType && listType.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? listType
                : listType.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable?.GetGenericArguments()[0];
        }

        /// <summary>Builds a value of the list property's type (array, List&lt;T&gt; or a list class) from the items.</summary>
        public static object MakeList(Type listType, Type elementType, IList items)
        {
            if (listType.IsArray)
            {
                var array = Array.CreateInstance(elementType, items.Count);
                items.CopyTo(array, 0);
                return array;
            }
            var concrete = listType.IsInterface || listType.IsAbstract ? typeof(List<>).MakeGenericType(elementType) : listType;
            var list = (IList)Activator.CreateInstance(concrete);
            foreach (var item in items)
                list.Add(item);
            return list;
        }

        public static IEnumerable<object> Items(object listValue) =>
            listValue is IEnumerable items ? items.Cast<object>().Where(i => i != null) : Enumerable.Empty<object>();
    }
}
