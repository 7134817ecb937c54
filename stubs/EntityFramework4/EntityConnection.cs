// Replacement for the Entity Framework 4 entity connection, and the plain in-memory database that stands in
// for SQL Server behind it.
namespace System.Data.EntityClient
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Metadata.Edm;
    using System.Linq;

    /// <summary>
    /// A connection to the database that the connection string names, with the metadata that it names.
    /// </summary>
    public sealed class EntityConnection
    {
        internal readonly MetadataWorkspace Metadata;

        internal readonly InMemoryDatabase Database;

        /// <param name="connectionString">metadata=res://assembly/resource|…;provider=…;provider connection string="…"</param>
        public EntityConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            this.Metadata = new MetadataWorkspace(((string)builder["metadata"]).Split('|'));
            // The provider keyword is ignored. Rows live in one in-memory database per provider
            // connection string, held for the whole process, not in the provider's store.
            this.Database = InMemoryDatabase.Open((string)builder["provider connection string"], this.Metadata);
        }
    }

    /// <summary>
    /// One insert, update or delete of a row, which an update or delete finds by the values of its Keys (the key and
    /// concurrency columns); Generated gets what the database generated for the row.
    /// </summary>
    internal sealed class StoreCommand
    {
        public EntityState State;
        public string Table;
        public List<string> Keys;
        public Dictionary<string, object> Values;
        public Dictionary<string, object> Generated = new Dictionary<string, object>();
    }

    /// <summary>
    /// Stand-in for the SQL Server database: one per connection string, in memory, for the life of the process.
    /// Its tables come from the store schema; identity and rowversion columns get their values here, a
    /// non-nullable column refuses a null, and an update or delete refuses a row whose concurrency columns changed.
    /// </summary>
    internal sealed class InMemoryDatabase
    {
        private static readonly Dictionary<string, InMemoryDatabase> Databases = new Dictionary<string, InMemoryDatabase>();

        private readonly Dictionary<string, List<StoreColumn>> columns;

        private readonly Dictionary<string, List<Dictionary<string, object>>> tables;

        private readonly Dictionary<string, int> identities;

        private long rowVersion;

        private InMemoryDatabase(MetadataWorkspace metadata)
        {
            this.columns = metadata.Tables;
            this.tables = metadata.Tables.Keys.ToDictionary(t => t, t => new List<Dictionary<string, object>>());
            this.identities = metadata.Tables.Keys.ToDictionary(t => t, t => 0);
        }

        public static InMemoryDatabase Open(string connectionString, MetadataWorkspace metadata)
        {
            lock (Databases)
            {
                InMemoryDatabase database;
                if (!Databases.TryGetValue(connectionString, out database))
                {
                    Databases[connectionString] = database = new InMemoryDatabase(metadata);
                }
                return database;
            }
        }

        public List<Dictionary<string, object>> Read(string table)
        {
            lock (this)
            {
                return this.tables[table].Select(r => new Dictionary<string, object>(r)).ToList();
            }
        }

        /// <summary>
        /// Runs the commands as one transaction: any that fails leaves the database as it was.
        /// </summary>
        public void Write(IList<StoreCommand> commands)
        {
            lock (this)
            {
                List<Dictionary<string, object>> rows = commands.Select(c => c.State == EntityState.Added ? null : this.Find(c)).ToList();
                foreach (StoreCommand command in commands.Where(c => c.State != EntityState.Deleted))
                {
                    foreach (StoreColumn column in this.columns[command.Table].Where(c => !c.Nullable && !c.Identity && !c.RowVersion && command.Values[c.Name] == null))
                    {
                        // Here NoNullAllowedException comes straight through, while Entity
                        // Framework wraps the store's error in an UpdateException.
                        throw new NoNullAllowedException("Cannot insert the value NULL into column '" + column.Name + "', table '" + command.Table + "'.");
                    }
                }
                for (int i = 0; i < commands.Count; i++)
                {
                    StoreCommand command = commands[i];
                    if (command.State == EntityState.Deleted)
                    {
                        this.tables[command.Table].Remove(rows[i]);
                        continue;
                    }
                    if (command.State == EntityState.Added)
                    {
                        rows[i] = new Dictionary<string, object>();
                        this.tables[command.Table].Add(rows[i]);
                    }
                    foreach (StoreColumn column in this.columns[command.Table])
                    {
                        if (column.RowVersion)
                        {
                            command.Generated[column.Name] = BitConverter.GetBytes(++this.rowVersion);
                        }
                        else if (column.Identity && command.State == EntityState.Added)
                        {
                            command.Generated[column.Name] = ++this.identities[command.Table];
                        }
                        rows[i][column.Name] = command.Generated.ContainsKey(column.Name) ? command.Generated[column.Name] : command.Values[column.Name];
                    }
                }
            }
        }

        private Dictionary<string, object> Find(StoreCommand command)
        {
            Dictionary<string, object> row = this.tables[command.Table].Find(r => command.Keys.All(k => StructuralComparisons.StructuralEqualityComparer.Equals(r[k], command.Values[k])));
            if (row == null)
            {
                // This stub throws DBConcurrencyException where Entity Framework throws
                // OptimisticConcurrencyException.
                throw new DBConcurrencyException("Store update, insert, or delete statement affected an unexpected number of rows (0).");
            }
            return row;
        }
    }
}
