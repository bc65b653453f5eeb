// Stand-in for the commercial Devart LinqConnect ORM, which no registry here serves, over an Oracle server
// that can't be had: only the members that src/ uses. It hands on to PostgreSQL through Npgsql.
// GetTable<T>() reads the whole mapped table into entities, so LINQ runs over them in memory;
// SubmitChanges() inserts the queued entities and updates the columns changed on loaded ones.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Devart.Data.Linq.Mapping;
using Npgsql;

namespace Devart.Data.Linq
{
    public sealed class CompiledQueryCache
    {
        public static CompiledQueryCache RegisterDataContext(Type contextType)
        {
            return new CompiledQueryCache();
        }
    }

    public sealed class Table<T> : IEnumerable<T> where T : class
    {
        private readonly DataContext _context;

        internal Table(DataContext context)
        {
            _context = context;
        }

        public void InsertOnSubmit(T entity)
        {
            if (entity == null) throw new ArgumentNullException("entity");
            _context.QueueInsert(entity);
        }

        /// <summary>
        /// Every enumeration runs a new SELECT over the whole table and builds new objects, so
        /// reading the same row twice gives two different instances; the real DataContext keeps one
        /// tracked instance per primary key and hands that back.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return _context.Load<T>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class DataContext : IDisposable
    {
        private sealed class Column
        {
            public PropertyInfo Property;
            public ColumnAttribute Attribute;
            public string Name;
        }

        private readonly List<object> _inserts = new List<object>();

        private readonly Dictionary<object, HashSet<string>> _changes = new Dictionary<object, HashSet<string>>();

        public DataContext(string connection, MappingSource mappingSource)
            : this(new NpgsqlConnection(connection), mappingSource)
        {
        }

        /// <summary>
        /// The mapping source is not used here: table and column names are read straight from the
        /// attributes on each entity type, while the real DataContext builds its mapping from the
        /// source it is given.
        /// </summary>
        public DataContext(IDbConnection connection, MappingSource mappingSource)
        {
            if (connection == null) throw new ArgumentNullException("connection");
            Connection = (DbConnection)connection;
        }

        public DbConnection Connection { get; private set; }

        public Table<T> GetTable<T>() where T : class
        {
            return new Table<T>(this);
        }

        internal void QueueInsert(object entity)
        {
            _inserts.Add(entity);
        }

        internal List<T> Load<T>() where T : class
        {
            var columns = Columns(typeof(T));
            var rows = new List<T>();
            var sql = string.Format("SELECT {0} FROM {1}",
                string.Join(", ", columns.Select(c => c.Name)), TableName(typeof(T)));
            Execute(sql, new object[0], command =>
            {
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var entity = Activator.CreateInstance<T>();
                        for (var i = 0; i < columns.Count; i++)
                            columns[i].Property.SetValue(entity, FromDb(reader.GetValue(i), columns[i].Property.PropertyType));
                        var notify = entity as INotifyPropertyChanged;
                        if (notify != null)
                            notify.PropertyChanged += OnEntityChanged;
                        rows.Add(entity);
                    }
            });
            return rows;
        }

        public void SubmitChanges()
        {
            foreach (var entity in _inserts)
            {
                var columns = Columns(entity.GetType()).Where(c => !c.Attribute.IsDbGenerated).ToList();
                var sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", TableName(entity.GetType()),
                    string.Join(", ", columns.Select(c => c.Name)),
                    string.Join(", ", columns.Select((c, i) => "@p" + i)));
                Execute(sql, columns.Select(c => c.Property.GetValue(entity)).ToList(), c => c.ExecuteNonQuery());
            }
            _inserts.Clear();
            foreach (var change in _changes)
            {
                var columns = Columns(change.Key.GetType());
                var key = columns.Single(c => c.Attribute.IsPrimaryKey);
                var changed = columns.Where(c => change.Value.Contains(c.Property.Name)).ToList();
                if (changed.Count == 0) continue;
                var sql = string.Format("UPDATE {0} SET {1} WHERE {2} = @p{3}", TableName(change.Key.GetType()),
                    string.Join(", ", changed.Select((c, i) => c.Name + " = @p" + i)), key.Name, changed.Count);
                var values = changed.Concat(new[] { key }).Select(c => c.Property.GetValue(change.Key)).ToList();
                Execute(sql, values, c => c.ExecuteNonQuery());
            }
            _changes.Clear();
        }

        public void Dispose()
        {
            Connection.Dispose();
        }

        private void OnEntityChanged(object entity, PropertyChangedEventArgs e)
        {
            HashSet<string> names;
            if (!_changes.TryGetValue(entity, out names))
                _changes.Add(entity, names = new HashSet<string>());
            names.Add(e.PropertyName);
        }

        private void Execute(string sql, IList<object> values, Action<DbCommand> run)
        {
            var open = Connection.State != ConnectionState.Open;
            if (open) Connection.Open();
            try
            {
                using (var command = Connection.CreateCommand())
                {
                    command.CommandText = sql;
                    for (var i = 0; i < values.Count; i++)
                    {
                        var parameter = command.CreateParameter();
                        parameter.ParameterName = "p" + i;
                        parameter.Value = values[i] ?? DBNull.Value;
                        command.Parameters.Add(parameter);
                    }
                    run(command);
                }
            }
            finally
            {
                if (open) Connection.Close();
            }
        }

        private static string TableName(Type type)
        {
            var table = type.GetCustomAttribute<TableAttribute>();
            return table == null || table.Name == null ? type.Name : table.Name;
        }

        private static List<Column> Columns(Type type)
        {
            return (from p in type.GetProperties()
                    let attribute = p.GetCustomAttribute<ColumnAttribute>()
                    where attribute != null
                    select new Column { Property = p, Attribute = attribute, Name = attribute.Name ?? p.Name }).ToList();
        }

        private static object FromDb(object value, Type type)
        {
            if (value == null || value is DBNull)
                return null;
            return Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
        }
    }
}
