// Stand-in for SQLiteNetExtensions: reading and writing an object together with its related rows through sqlite-net.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SQLite;

namespace SQLiteNetExtensions.Extensions
{
    internal static class Operations
    {
        // ---- reading ----

        public static T FindWithChildren<T>(SQLiteConnection connection, object primaryKey, bool recursive)
        {
            var row = connection.Find(primaryKey, connection.GetMapping(typeof(T)));
            if (row == null)
                return default(T);
            GetChildren(connection, row, recursive, new LoadedObjects(connection));
            return (T)row;
        }

        public static List<T> GetAllWithChildren<T>(SQLiteConnection connection, Expression<Func<T, bool>> filter, bool recursive) where T : new()
        {
            var query = connection.Table<T>();
            if (filter != null)
                query = query.Where(filter);
            var rows = query.ToList();
            var loaded = new LoadedObjects(connection);
            foreach (var row in rows)
                loaded.Add(row);
            foreach (var row in rows)
                GetChildren(connection, row, recursive, loaded);
            return rows;
        }

        static void GetChildren(SQLiteConnection connection, object owner, bool recursive, LoadedObjects loaded)
        {
            loaded.Add(owner);
            foreach (var relationship in Relationships.Of(owner.GetType()))
            {
                var children = LoadRelationship(connection, owner, relationship, loaded);
                if (!recursive || !relationship.Attribute.IsCascadeRead)
                    continue;
                foreach (var child in children)
                {
                    if (loaded.MarkChildrenLoaded(child))
                        GetChildren(connection, child, true, loaded);
                }
            }
        }

        /// <summary>Sets the relationship property from the database; returns the related objects found.</summary>
        static List<object> LoadRelationship(SQLiteConnection connection, object owner, Relationship relationship, LoadedObjects loaded)
        {
            var targetMap = connection.GetMapping(relationship.Target);
            List<object> children;
            // Only a foreign key on one side or the other is followed here, while SQLite-Net
            // Extensions also reads and writes many-to-many relationships through an intermediate
            // table.
            if (relationship.OwnForeignKey != null)
            {
                var key = relationship.OwnForeignKey.GetValue(owner);
                var child = key == null ? null : loaded.Get(relationship.Target, key) ?? connection.Find(key, targetMap);
                children = child == null ? new List<object>() : new List<object> { loaded.Add(child) };
            }
            else
            {
                var ownerMap = connection.GetMapping(owner.GetType());
                var key = ownerMap.PK?.GetValue(owner)
                          ?? throw new InvalidOperationException($"{owner.GetType().Name} has no primary key.");
                var column = Column(targetMap, relationship.TargetForeignKey);
                children = connection.Query(targetMap, $"SELECT * FROM \"{targetMap.TableName}\" WHERE \"{column}\" = ?", key)
                                     .Select(loaded.Add)
                                     .ToList();
            }

            object value = relationship.IsList
                ? Relationships.MakeList(relationship.Property.PropertyType, relationship.Target, children)
                : children.FirstOrDefault();
            if (relationship.Property.CanWrite)
                relationship.Property.SetValue(owner, value);
            if (relationship.Inverse != null)
            {
                foreach (var child in children)
                    relationship.Inverse.SetValue(child, owner);
            }
            return children;
        }

        // ---- writing ----

        public static void InsertOrReplaceWithChildren(SQLiteConnection connection, object element, bool recursive)
        {
            InsertOrReplace(connection, element, recursive, new HashSet<object>(ReferenceEqualityComparer.Instance));
        }

        static void InsertOrReplace(SQLiteConnection connection, object element, bool recursive, HashSet<object> written)
        {
            if (!written.Add(element))
                return;
            var relationships = Relationships.Of(element.GetType());

            // Related objects whose key this row holds are written first, so their key is known.
            foreach (var relationship in relationships.Where(r => r.OwnForeignKey != null))
            {
                var child = relationship.Property.GetValue(element);
                if (child == null)
                    continue;
                if (recursive && relationship.Attribute.IsCascadeInsert)
                    InsertOrReplace(connection, child, true, written);
                var childKey = connection.GetMapping(child.GetType()).PK?.GetValue(child);
                if (relationship.OwnForeignKey.CanWrite)
                    relationship.OwnForeignKey.SetValue(element, ConvertKey(childKey, relationship.OwnForeignKey.PropertyType));
            }

            InsertRow(connection, element);

            // Related objects that hold this row's key get it, and are written (recursive) or re-keyed.
            var ownerKey = connection.GetMapping(element.GetType()).PK?.GetValue(element);
            foreach (var relationship in relationships.Where(r => r.TargetForeignKey != null))
            {
                var value = relationship.Property.GetValue(element);
                if (value == null)
                    continue;
                var children = relationship.IsList ? Relationships.Items(value).ToList() : new List<object> { value };
                var targetMap = connection.GetMapping(relationship.Target);
                var fkColumn = Column(targetMap, relationship.TargetForeignKey);
                foreach (var child in children)
                {
                    if (relationship.TargetForeignKey.CanWrite)
                        relationship.TargetForeignKey.SetValue(child, ConvertKey(ownerKey, relationship.TargetForeignKey.PropertyType));
                    if (recursive && relationship.Attribute.IsCascadeInsert)
                    {
                        InsertOrReplace(connection, child, true, written);
                    }
                    else if (targetMap.PK != null)
                    {
                        connection.Execute($"UPDATE \"{targetMap.TableName}\" SET \"{fkColumn}\" = ? WHERE \"{targetMap.PK.Name}\" = ?",
                                           ownerKey, targetMap.PK.GetValue(child));
                    }
                }
                if (targetMap.PK != null)
                    UnlinkOthers(connection, targetMap, fkColumn, ownerKey, children.Select(c => targetMap.PK.GetValue(c)).ToList());
            }
        }

        /// <summary>Rows of the target that still point at the owner but are no longer related lose that key.</summary>
        static void UnlinkOthers(SQLiteConnection connection, TableMapping targetMap, string fkColumn, object ownerKey, List<object> keptKeys)
        {
            var sql = $"UPDATE \"{targetMap.TableName}\" SET \"{fkColumn}\" = NULL WHERE \"{fkColumn}\" = ?";
            if (keptKeys.Count > 0)
                sql += $" AND \"{targetMap.PK.Name}\" NOT IN ({string.Join(",", keptKeys.Select(_ => "?"))})";
            connection.Execute(sql, new[] { ownerKey }.Concat(keptKeys).ToArray());
        }

        static void InsertRow(SQLiteConnection connection, object element)
        {
            var pk = connection.GetMapping(element.GetType()).PK;
            // A new row with an auto-increment key (still 0) gets its key from the database.
            if (pk != null && pk.IsAutoInc && IsDefault(pk.GetValue(element)))
                connection.Insert(element);
            else
                connection.InsertOrReplace(element);
        }

        // ---- deleting ----

        public static void DeleteAllIds<T>(SQLiteConnection connection, IEnumerable<object> primaryKeys)
        {
            var map = connection.GetMapping(typeof(T));
            if (map.PK == null)
                throw new NotSupportedException($"{typeof(T).Name} has no primary key.");
            var keys = (primaryKeys ?? Enumerable.Empty<object>()).ToList();
            const int batch = 500;
            for (var i = 0; i < keys.Count; i += batch)
            {
                var part = keys.Skip(i).Take(batch).ToArray();
                connection.Execute($"DELETE FROM \"{map.TableName}\" WHERE \"{map.PK.Name}\" IN ({string.Join(",", part.Select(_ => "?"))})", part);
            }
        }

        // ---- helpers ----

        static string Column(TableMapping map, System.Reflection.PropertyInfo property) =>
            map.FindColumnWithPropertyName(property.Name)?.Name
            ?? throw new InvalidOperationException($"{map.MappedType.Name}.{property.Name} is not a column.");

        static bool IsDefault(object value) =>
            value == null || (value.GetType().IsValueType && value.Equals(Activator.CreateInstance(value.GetType())));

        static object ConvertKey(object key, Type type)
        {
            if (key == null)
                return null;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            return target.IsInstanceOfType(key) ? key : Convert.ChangeType(key, target, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>The objects read in one operation, by type and key, so a row read twice is one object.</summary>
        sealed class LoadedObjects
        {
            readonly SQLiteConnection _connection;
            readonly Dictionary<(Type, string), object> _byKey = new Dictionary<(Type, string), object>();
            readonly HashSet<object> _childrenLoaded = new HashSet<object>(ReferenceEqualityComparer.Instance);

            public LoadedObjects(SQLiteConnection connection)
            {
                _connection = connection;
            }

            public object Get(Type type, object key) =>
                _byKey.TryGetValue((type, KeyText(key)), out var found) ? found : null;

            /// <summary>Returns the object already loaded for this row, or records and returns this one.</summary>
            public object Add(object row)
            {
                var key = _connection.GetMapping(row.GetType()).PK?.GetValue(row);
                if (key == null)
                    return row;
                var id = (row.GetType(), KeyText(key));
                if (_byKey.TryGetValue(id, out var found))
                    return found;
                _byKey[id] = row;
                return row;
            }

            /// <summary>True the first time for an object whose children are about to be loaded.</summary>
            public bool MarkChildrenLoaded(object row) => _childrenLoaded.Add(row);

            static string KeyText(object key) => Convert.ToString(key, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
