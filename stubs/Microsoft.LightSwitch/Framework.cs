// Stand-in for the LightSwitch runtime: the bases of the application, the data workspace, the data services,
// the entity sets and the entities.
namespace Microsoft.LightSwitch.Framework.Base
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Microsoft.LightSwitch.Details;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Details.Framework.Server;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;

    /// <summary>
    /// Gives the running application.
    /// </summary>
    public static class ApplicationProvider
    {
        public static IApplication Current { get; internal set; }
    }

    public abstract class ObjectWithDetails<TObject, TDetails>
    {
        public TDetails Details { get; internal set; }
    }

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }

    public abstract class DataWorkspace<TDataWorkspace, TDetails> : ObjectWithDetails<TDataWorkspace, TDetails>
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
    {
        protected DataWorkspace()
        {
            this.Details = new TDetails { DataWorkspace = (TDataWorkspace)this };
        }
    }

    public abstract class DataService<TDataService, TDetails> : ObjectWithDetails<TDataService, TDetails>, IDataService
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        internal readonly List<Action<ChangeSet>> EntitySets = new List<Action<ChangeSet>>();

        private IDataServiceImplementation implementation;

        /// <summary>
        /// Runs the class constructor of the concrete data service's DetailsClass, which registers its entries.
        /// </summary>
        protected DataService()
        {
            this.Details = new TDetails { DataService = (TDataService)this };
            RuntimeHelpers.RunClassConstructor(this.GetType().GetNestedType("DetailsClass").TypeHandle);
        }

        IDataServiceDetails IDataService.Details
        {
            get { return this.Details; }
        }

        internal IDataServiceImplementation Implementation
        {
            get
            {
                return this.implementation ?? (this.implementation = ServerApplicationHost.Container.GetExportedValue<IDataServiceFactory>().CreateDataServiceImplementation((TDataService)this));
            }
        }

        /// <summary>
        /// Saves the added, changed and deleted entities of every entity set, through the entries of the
        /// SaveChanges operation and of each entity set.
        /// </summary>
        public void SaveChanges()
        {
            OperationEntry operation = OperationEntry.Find(this.GetType(), "SaveChanges");
            object[] args = new object[0];
            if (!operation.CanExecute(this, true))
            {
                throw new UnauthorizedAccessException("SaveChanges may not be executed.");
            }
            try
            {
                operation.Executing(this, args);
                ChangeSet changes = new ChangeSet();
                foreach (Action<ChangeSet> entitySet in this.EntitySets)
                {
                    entitySet(changes);
                }
                this.Implementation.SaveChanges(changes.Added, changes.Deleted);
                foreach (Action saved in changes.Saved)
                {
                    saved();
                }
            }
            catch (Exception ex)
            {
                operation.Failed(this, args, ex);
                throw;
            }
            operation.Executed(this, args);
        }
    }

    public abstract class EntityObject<TEntity, TDetails> : ObjectWithDetails<TEntity, TDetails>, INotifyPropertyChanged, IEntityObject
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal readonly EntitySet<TEntity> EntitySet;

        protected EntityObject(EntitySet<TEntity> entitySet)
        {
            this.EntitySet = entitySet;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        EntityState IEntityObject.State
        {
            get { return this.Details.State; }
            set { this.Details.State = value; }
        }

        /// <summary>
        /// Marks the entity to be deleted by the next SaveChanges().
        /// </summary>
        public void Delete()
        {
            this.Details.State = EntityState.Deleted;
        }

        internal void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        void IEntityObject.Attach(IEntityImplementation implementation, EntityState state)
        {
            this.Details.Implementation = implementation;
            this.Details.State = state;
            implementation.Initialize(this.Details);
        }

        void IEntityObject.Validate()
        {
            foreach (Action<TEntity, EntityValidationResultsBuilder> validate in EntityDetails<TEntity, TDetails>.Validators)
            {
                // Each validator gets a new, empty builder that is dropped once it returns, so in
                // this stub nothing a validator reports can stop SaveChanges(), unlike
                // LightSwitch, whose SaveChanges() throws a ValidationException when validation
                // finds errors.
                validate((TEntity)this, new EntityValidationResultsBuilder());
            }
        }
    }

    /// <summary>
    /// What an entity set asks of its entities, whatever their details type.
    /// </summary>
    internal interface IEntityObject
    {
        EntityState State { get; set; }

        void Attach(IEntityImplementation implementation, EntityState state);

        void Validate();
    }

    /// <summary>
    /// The creation entries of an entity type, which its DetailsClass registers.
    /// </summary>
    internal static class EntityEntries<TEntity> where TEntity : class
    {
        internal static Func<EntitySet<TEntity>, TEntity> CreateNew;

        internal static Action<TEntity> Created;
    }

    /// <summary>
    /// What one SaveChanges() hands to the data service implementation, and what it does once that succeeded.
    /// </summary>
    internal sealed class ChangeSet
    {
        internal readonly List<KeyValuePair<string, IEntityImplementation>> Added = new List<KeyValuePair<string, IEntityImplementation>>();

        internal readonly List<IEntityImplementation> Deleted = new List<IEntityImplementation>();

        internal readonly List<Action> Saved = new List<Action>();
    }
}

namespace Microsoft.LightSwitch.Framework
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using Microsoft.LightSwitch.Details.Framework;
    using Microsoft.LightSwitch.Details.Framework.Server;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Runtime.ClientServices;

    /// <summary>
    /// The entities of one entity set of a data service: enumerating it queries the stored ones.
    /// </summary>
    public sealed class EntitySet<TEntity> : ObjectWithDetails<EntitySet<TEntity>, EntitySetDetails<TEntity>>, IEnumerable<TEntity> where TEntity : class
    {
        private readonly Dictionary<IEntityImplementation, TEntity> entities = new Dictionary<IEntityImplementation, TEntity>();

        private readonly string name;

        private readonly IDataServiceImplementation implementation;

        /// <summary>
        /// Runs the class constructor of the entity's DetailsClass, which registers its entries.
        /// </summary>
        static EntitySet()
        {
            RuntimeHelpers.RunClassConstructor(typeof(TEntity).GetNestedType("DetailsClass").TypeHandle);
        }

        internal EntitySet(IDataService dataService, string name, IDataServiceImplementation implementation)
        {
            this.Details = new EntitySetDetails<TEntity> { DataService = dataService };
            this.name = name;
            this.implementation = implementation;
        }

        /// <summary>
        /// Creates an entity, to be inserted by the next SaveChanges().
        /// </summary>
        public TEntity AddNew()
        {
            TEntity entity = this.Attach(this.implementation.CreateEntityImplementation<TEntity>(), EntityState.Added);
            EntityEntries<TEntity>.Created(entity);
            return entity;
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return this.Query(i => true).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        internal object GetKey(IEntityImplementation entity)
        {
            return this.implementation.GetKey(entity);
        }

        /// <summary>
        /// Reads the stored entities that match the predicate, through the entries of the data service's
        /// queries and of this entity set.
        /// </summary>
        internal List<TEntity> Query(Func<IEntityImplementation, bool> predicate)
        {
            object dataService = this.Details.DataService;
            EntitySetEntry<TEntity> entry = EntitySetEntry<TEntity>.Find(dataService.GetType(), this.name);
            QueryEntry query = QueryEntry.Find(dataService.GetType());
            try
            {
                query.Executing(dataService, new QueryExecutingDescriptor());
                if (!entry.Can(dataService, EntityState.Unchanged))
                {
                    throw new UnauthorizedAccessException(this.name + " may not be read.");
                }
                Expression<Func<TEntity, bool>> filter = entry.Filter(dataService);
                List<TEntity> result = this.implementation.Query<TEntity>(this.name).Where(predicate)
                    .Select(i => this.entities.ContainsKey(i) ? this.entities[i] : this.Attach(i, EntityState.Unchanged))
                    .Where(filter == null ? (e => true) : filter.Compile()).ToList();
                query.Executed(dataService, new QueryExecutedDescriptor());
                return result;
            }
            catch (Exception)
            {
                query.Failed(dataService, new QueryExecuteFailedDescriptor());
                throw;
            }
        }

        /// <summary>
        /// Checks, validates and announces each changed entity, and hands it on to the change set.
        /// </summary>
        internal void Save(ChangeSet changes)
        {
            object dataService = this.Details.DataService;
            EntitySetEntry<TEntity> entry = EntitySetEntry<TEntity>.Find(dataService.GetType(), this.name);
            foreach (KeyValuePair<IEntityImplementation, TEntity> pair in this.entities.ToList())
            {
                IEntityObject entity = (IEntityObject)pair.Value;
                EntityState state = entity.State;
                if (state == EntityState.Unchanged)
                {
                    continue;
                }
                if (!entry.Can(dataService, state))
                {
                    throw new UnauthorizedAccessException("An entity of " + this.name + " may not be " + state.ToString().ToLowerInvariant() + ".");
                }
                entity.Validate();
                // The entity set's validate entry also gets a builder that is dropped afterwards,
                // so a rule it breaks does not block the save here, whereas LightSwitch turns such
                // validation errors into a ValidationException from SaveChanges().
                entry.Validate(dataService, pair.Value, new EntitySetValidationResultsBuilder());
                entry.Saving(dataService, pair.Value, state);
                if (state == EntityState.Added)
                {
                    changes.Added.Add(new KeyValuePair<string, IEntityImplementation>(this.name, pair.Key));
                }
                else if (state == EntityState.Deleted)
                {
                    changes.Deleted.Add(pair.Key);
                }
                changes.Saved.Add(() =>
                {
                    entity.State = EntityState.Unchanged;
                    if (state == EntityState.Deleted)
                    {
                        this.entities.Remove(pair.Key);
                    }
                    entry.Saved(dataService, pair.Value, state);
                });
            }
        }

        private TEntity Attach(IEntityImplementation implementation, EntityState state)
        {
            TEntity entity = EntityEntries<TEntity>.CreateNew(this);
            ((IEntityObject)entity).Attach(implementation, state);
            this.entities.Add(implementation, entity);
            return entity;
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Server
{
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Threading;

    /// <summary>
    /// The application on the server; the one created last is the current one.
    /// </summary>
    public abstract class ServerApplication<TApplication, TDetails> : IServerApplication, IModule
        where TApplication : ServerApplication<TApplication, TDetails>
        where TDetails : ApplicationDetails<TApplication, TDetails>, new()
    {
        protected ServerApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            this.ApplicationDefinition = applicationDefinition;
            Current = (TApplication)this;
        }

        public static TApplication Current { get; private set; }

        public IServiceApplicationDefinition ApplicationDefinition { get; private set; }

        public TDetails Details { get; internal set; }
    }

    public abstract class ServerApplication<TApplication, TDetails, TDataWorkspace> : ServerApplication<TApplication, TDetails>, IApplication<TDataWorkspace>
        where TApplication : ServerApplication<TApplication, TDetails>
        where TDetails : ApplicationDetails<TApplication, TDetails>, new()
    {
        protected ServerApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
            : base(applicationDefinition, logicDispatcher)
        {
            ApplicationProvider.Current = this;
        }
    }
}
