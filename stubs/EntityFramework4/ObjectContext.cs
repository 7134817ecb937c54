// Replacement for the Entity Framework 4 object context: it tracks the entity objects and writes their changes
// to the in-memory database on SaveChanges().
namespace System.Data.Objects
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.EntityClient;
    using System.Data.Metadata.Edm;
    using System.Data.Objects.DataClasses;
    using System.Linq;

    public class ObjectContext
    {
        private readonly EntityConnection connection;

        private readonly List<EntityObject> entities = new List<EntityObject>();

        public ObjectContext(string connectionString, string defaultContainerName)
            : this(new EntityConnection(connectionString), defaultContainerName)
        {
        }

        /// <summary>
        /// Here defaultContainerName is ignored, and both constructors do the same with it; in
        /// Entity Framework it becomes the DefaultContainerName that qualifies entity set names.
        /// </summary>
        public ObjectContext(EntityConnection connection, string defaultContainerName)
        {
            this.connection = connection;
        }

        /// <summary>
        /// The entity set name is checked only when the set is first enumerated, where an unknown
        /// name throws KeyNotFoundException; Entity Framework checks it here.
        /// </summary>
        public ObjectSet<TEntity> CreateObjectSet<TEntity>(string entitySetName) where TEntity : class
        {
            return new ObjectSet<TEntity>(this, entitySetName);
        }

        public void AddObject(string entitySetName, object entity)
        {
            EntityObject added = (EntityObject)entity;
            this.Mapping(entitySetName);
            if (!this.entities.Contains(added))
            {
                this.entities.Add(added);
            }
            added.EntitySetName = entitySetName;
            added.EntityState = EntityState.Added;
        }

        /// <summary>
        /// Marks an entity to be deleted by SaveChanges(); an added one, which has no row yet, is detached.
        /// </summary>
        public void DeleteObject(object entity)
        {
            EntityObject deleted = (EntityObject)entity;
            if (deleted.EntityState == EntityState.Added)
            {
                this.entities.Remove(deleted);
                deleted.EntityState = EntityState.Detached;
                return;
            }
            // An entity that this context does not track is still marked Deleted but is never
            // written, since SaveChanges looks only at tracked entities; Entity Framework throws
            // for it.
            deleted.EntityState = EntityState.Deleted;
        }

        /// <summary>
        /// Reads the rows of an entity set; a row whose entity is tracked already gives that entity, any other
        /// an entity that createObject makes of entityType, filled from the row and tracked from then on.
        /// </summary>
        public IEnumerable<object> GetObjects(string entitySetName, Type entityType, Func<Type, object> createObject)
        {
            EntitySetMapping mapping = this.Mapping(entitySetName);
            foreach (Dictionary<string, object> row in this.connection.Database.Read(mapping.Table))
            {
                EntityObject entity = this.entities.Find(e => e.EntitySetName == entitySetName
                    && mapping.Keys.All(k => object.Equals(GetValue(e, k), row[mapping.Columns[k]])));
                if (entity == null)
                {
                    entity = (EntityObject)createObject(entityType);
                    foreach (KeyValuePair<string, string> column in mapping.Columns)
                    {
                        SetValue(entity, column.Key, row[column.Value]);
                    }
                    entity.EntitySetName = entitySetName;
                    entity.EntityState = EntityState.Unchanged;
                    this.entities.Add(entity);
                }
                yield return entity;
            }
        }

        /// <summary>
        /// Writes the added, modified and deleted entities in one go, and gives the entities the values that
        /// the database generated for them.
        /// </summary>
        public int SaveChanges()
        {
            List<EntityObject> changed = this.entities.Where(e => e.EntityState != EntityState.Unchanged).ToList();
            List<StoreCommand> commands = changed.Select(e =>
            {
                EntitySetMapping mapping = this.Mapping(e.EntitySetName);
                return new StoreCommand
                {
                    State = e.EntityState,
                    Table = mapping.Table,
                    Keys = mapping.Keys.Concat(mapping.ConcurrencyTokens).Select(k => mapping.Columns[k]).ToList(),
                    Values = mapping.Columns.ToDictionary(c => c.Value, c => GetValue(e, c.Key))
                };
            }).ToList();
            this.connection.Database.Write(commands);
            for (int i = 0; i < changed.Count; i++)
            {
                EntityObject entity = changed[i];
                if (entity.EntityState == EntityState.Deleted)
                {
                    this.entities.Remove(entity);
                    entity.EntityState = EntityState.Detached;
                    continue;
                }
                foreach (KeyValuePair<string, string> column in this.Mapping(entity.EntitySetName).Columns)
                {
                    if (commands[i].Generated.ContainsKey(column.Value))
                    {
                        SetValue(entity, column.Key, commands[i].Generated[column.Value]);
                    }
                }
                entity.EntityState = EntityState.Unchanged;
            }
            return changed.Count;
        }

        private EntitySetMapping Mapping(string entitySetName)
        {
            return this.connection.Metadata.EntitySets[entitySetName];
        }

        private static object GetValue(object entity, string property)
        {
            return entity.GetType().GetProperty(property).GetValue(entity);
        }

        private static void SetValue(object entity, string property, object value)
        {
            entity.GetType().GetProperty(property).SetValue(entity, value);
        }
    }

    /// <summary>
    /// The entities of one entity set, read through its object context.
    /// </summary>
    public class ObjectSet<TEntity> : IEnumerable<TEntity> where TEntity : class
    {
        private readonly ObjectContext context;

        private readonly string entitySetName;

        internal ObjectSet(ObjectContext context, string entitySetName)
        {
            this.context = context;
            this.entitySetName = entitySetName;
        }

        /// <summary>
        /// Only enumeration is offered here, unlike Entity Framework's ObjectSet, which is also an
        /// IQueryable with AddObject and DeleteObject.
        /// </summary>
        public IEnumerator<TEntity> GetEnumerator()
        {
            return this.context.GetObjects(this.entitySetName, typeof(TEntity), Activator.CreateInstance).Cast<TEntity>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
