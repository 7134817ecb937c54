// Stand-in for the LightSwitch runtime: the details classes, which hold the properties and methods of the
// application, the data workspace, the data services and the entities, and the entries that the generated
// DetailsClass types register.
namespace Microsoft.LightSwitch.Details.Framework.Base
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Microsoft.LightSwitch.Details.Framework;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Internal;

    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object state);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails details, object stateField);

    /// <summary>
    /// The entry of a property or method: its name, and how to reach it in a details object.
    /// </summary>
    public abstract class DetailsEntry<TDetails>
    {
        internal readonly string Name;

        internal DetailsEntry(string name)
        {
            this.Name = name;
        }

        internal abstract object GetItem(TDetails details);
    }

    /// <summary>
    /// A property or method of a details object. It is made when first asked for, and kept in its Data,
    /// a field of the details object that the entry's stub hands to a callback.
    /// </summary>
    public abstract class DetailsMember<TDetails, TMember> where TMember : DetailsMember<TDetails, TMember>
    {
        public sealed class Data
        {
            internal TMember Member;
        }

        public abstract class MemberEntry : DetailsEntry<TDetails>
        {
            private readonly DetailsStub<TDetails, Data> stub;

            internal MemberEntry(string name, DetailsStub<TDetails, Data> stub)
                : base(name)
            {
                this.stub = stub;
            }

            internal TMember GetMember(TDetails details)
            {
                TMember member = null;
                this.stub((TDetails d, ref Data data, object state) => member = (data ?? (data = new Data())).Member ?? (data.Member = this.Create(d)), details, null);
                return member;
            }

            internal override object GetItem(TDetails details)
            {
                return this.GetMember(details);
            }

            internal abstract TMember Create(TDetails details);
        }
    }

    /// <summary>
    /// The properties, commands or methods of a details object.
    /// </summary>
    public abstract class DetailsSet<TDetails>
    {
        internal TDetails Details;

        protected object GetItem(DetailsEntry<TDetails> entry)
        {
            return entry.GetItem(this.Details);
        }

        internal static TSet Of<TSet>(ref TSet set, object details) where TSet : DetailsSet<TDetails>, new()
        {
            return set ?? (set = new TSet { Details = (TDetails)details });
        }
    }

    public abstract class DataWorkspacePropertySet<TDataWorkspace, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class DataServicePropertySet<TDataService, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class DataServiceMethodSet<TDataService, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class EntityPropertySet<TEntity, TDetails> : DetailsSet<TDetails>
    {
    }

    public sealed class MethodInvocation<TDataService, TDetails, TResult>
    {
        private readonly Func<TResult> execute;

        internal MethodInvocation(Func<TResult> execute)
        {
            this.execute = execute;
        }

        public TResult Execute()
        {
            return this.execute();
        }
    }

    public abstract class ApplicationDetails<TApplication, TDetails>
        where TApplication : ServerApplication<TApplication, TDetails>
        where TDetails : ApplicationDetails<TApplication, TDetails>, new()
    {
        private static Action<TApplication> initialized;

        /// <summary>
        /// Gives the application its details, once its DetailsClass has registered its entry, and runs that entry.
        /// </summary>
        public static void Initialize(TApplication application)
        {
            RuntimeHelpers.RunClassConstructor(typeof(TDetails).TypeHandle);
            application.Details = new TDetails();
            initialized(application);
        }

        public sealed class Entry
        {
            public Entry(Action<TApplication> initialized)
            {
                ApplicationDetails<TApplication, TDetails>.initialized = initialized;
            }
        }
    }

    public abstract class DataWorkspaceDetails<TDataWorkspace, TDetails>
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
    {
        internal TDataWorkspace DataWorkspace;

        public static TDataService GetValue<TDataService>(TDataWorkspace dataWorkspace, DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>.Entry entry)
            where TDataService : class, IDataService
        {
            return entry.GetMember(dataWorkspace.Details).Value;
        }
    }

    public abstract class DataWorkspaceDetails<TDataWorkspace, TDetails, TPropertySet> : DataWorkspaceDetails<TDataWorkspace, TDetails>
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
        where TPropertySet : DetailsSet<TDetails>, new()
    {
        private TPropertySet properties;

        public TPropertySet Properties
        {
            get { return DetailsSet<TDetails>.Of(ref this.properties, this); }
        }
    }

    public abstract class DataServiceDetails<TDataService, TDetails> : IDataServiceDetails
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        internal static readonly Dictionary<string, Func<TDetails, object>> EntitySets = new Dictionary<string, Func<TDetails, object>>();

        internal TDataService DataService;

        public object DataWorkspace { get; set; }

        public static EntitySet<TEntity> GetValue<TEntity>(TDataService dataService, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>.Entry entry)
            where TEntity : class
        {
            return entry.GetMember(dataService.Details).Value;
        }
    }

    public abstract class DataServiceDetails<TDataService, TDetails, TPropertySet, TMethodSet> : DataServiceDetails<TDataService, TDetails>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TPropertySet : DetailsSet<TDetails>, new()
        where TMethodSet : DetailsSet<TDetails>, new()
    {
        private TPropertySet properties;

        private TMethodSet methods;

        public TPropertySet Properties
        {
            get { return DetailsSet<TDetails>.Of(ref this.properties, this); }
        }

        public TMethodSet Methods
        {
            get { return DetailsSet<TDetails>.Of(ref this.methods, this); }
        }
    }

    /// <summary>
    /// The details of an entity: its implementation, which stores its values, and what the next
    /// SaveChanges() is to do with it. It hosts the implementation, which tells it of each change.
    /// </summary>
    public abstract class EntityDetails<TEntity, TDetails> : IEntityImplementationHost
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal static readonly List<Action<TEntity, EntityValidationResultsBuilder>> Validators = new List<Action<TEntity, EntityValidationResultsBuilder>>();

        internal static readonly Dictionary<string, Action<TEntity>> ValueChanged = new Dictionary<string, Action<TEntity>>();

        internal TEntity Entity;

        internal IEntityImplementation Implementation;

        internal EntityState State;

        public EntitySet<TEntity> EntitySet
        {
            get { return this.Entity.EntitySet; }
        }

        public static void Initialize(TEntity entity)
        {
            entity.Details = new TDetails { Entity = entity };
        }

        public static TValue GetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return entry.GetImplementationValue(entity.Details);
        }

        public static void SetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry, TValue value)
        {
            entry.SetImplementationValue(entity.Details, value);
            if (entity.Details.State == EntityState.Unchanged)
            {
                entity.Details.State = EntityState.Modified;
            }
        }

        void IEntityImplementationHost.RaisePropertyChanged(string propertyName)
        {
            Action<TEntity> changed;
            if (ValueChanged.TryGetValue(propertyName, out changed))
            {
                changed(this.Entity);
            }
            this.Entity.RaisePropertyChanged(propertyName);
        }

        public sealed class Entry
        {
            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
            {
                EntityEntries<TEntity>.CreateNew = createNew;
                EntityEntries<TEntity>.Created = created;
            }
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
        where TImplementation : IEntityImplementation
        where TPropertySet : DetailsSet<TDetails>, new()
        where TCommandSet : DetailsSet<TDetails>, new()
        where TMethodSet : DetailsSet<TDetails>, new()
    {
        private TPropertySet properties;

        private TCommandSet commands;

        private TMethodSet methods;

        public TImplementation ImplementationEntity
        {
            get { return (TImplementation)this.Implementation; }
        }

        public TPropertySet Properties
        {
            get { return DetailsSet<TDetails>.Of(ref this.properties, this); }
        }

        public TCommandSet Commands
        {
            get { return DetailsSet<TDetails>.Of(ref this.commands, this); }
        }

        public TMethodSet Methods
        {
            get { return DetailsSet<TDetails>.Of(ref this.methods, this); }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Server;

    public sealed class EntitySetDetails<TEntity> where TEntity : class
    {
        public IDataService DataService { get; internal set; }
    }

    public sealed class EntityCommandSet<TEntity, TDetails> : DetailsSet<TDetails>
    {
    }

    public sealed class EntityMethodSet<TEntity, TDetails> : DetailsSet<TDetails>
    {
    }

    /// <summary>
    /// A data service of a data workspace, created through the exported data service factory.
    /// </summary>
    public sealed class DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService> : DetailsMember<TDetails, DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>>
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
        where TDataService : class, IDataService
    {
        internal TDataService Value;

        public sealed class Entry : MemberEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub)
                : base(name, stub)
            {
            }

            internal override DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService> Create(TDetails details)
            {
                TDataService dataService = (TDataService)ServerApplicationHost.Container.GetExportedValue<IDataServiceFactory>().CreateDataService(typeof(TDataService));
                dataService.Details.DataWorkspace = details.DataWorkspace;
                return new DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService> { Value = dataService };
            }
        }
    }

    /// <summary>
    /// An entity set of a data service.
    /// </summary>
    public sealed class DataServiceEntitySetProperty<TDataService, TDetails, TEntity> : DetailsMember<TDetails, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TEntity : class
    {
        internal EntitySet<TEntity> Value;

        public sealed class Entry : MemberEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub)
                : base(name, stub)
            {
                DataServiceDetails<TDataService, TDetails>.EntitySets[name] = d => this.GetMember(d).Value;
            }

            internal override DataServiceEntitySetProperty<TDataService, TDetails, TEntity> Create(TDetails details)
            {
                EntitySet<TEntity> entitySet = new EntitySet<TEntity>(details.DataService, this.Name, details.DataService.Implementation);
                details.DataService.EntitySets.Add(entitySet.Save);
                return new DataServiceEntitySetProperty<TDataService, TDetails, TEntity> { Value = entitySet };
            }
        }
    }

    /// <summary>
    /// A query of a data service that returns one entity of an entity set by its key: the query named
    /// EntitySet_Single fails when there is none, EntitySet_SingleOrDefault returns null.
    /// </summary>
    public sealed class CreateScalarQueryMethod<TDataService, TDetails, TEntity> : DetailsMember<TDetails, CreateScalarQueryMethod<TDataService, TDetails, TEntity>>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TEntity : class
    {
        private TDetails details;

        private string name;

        public MethodInvocation<TDataService, TDetails, TEntity> CreateInvocation(params object[] args)
        {
            EntitySet<TEntity> entitySet = (EntitySet<TEntity>)DataServiceDetails<TDataService, TDetails>.EntitySets[this.name.Substring(0, this.name.LastIndexOf('_'))](this.details);
            bool orDefault = this.name.EndsWith("_SingleOrDefault");
            return new MethodInvocation<TDataService, TDetails, TEntity>(() =>
            {
                List<TEntity> found = entitySet.Query(i => object.Equals(entitySet.GetKey(i), args[0]));
                return orDefault ? found.SingleOrDefault() : found.Single();
            });
        }

        public sealed class Entry : MemberEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub)
                : base(name, stub)
            {
            }

            internal override CreateScalarQueryMethod<TDataService, TDetails, TEntity> Create(TDetails details)
            {
                return new CreateScalarQueryMethod<TDataService, TDetails, TEntity> { details = details, name = this.Name };
            }
        }
    }

    /// <summary>
    /// A stored property of an entity: its value is got and set in the entity's implementation.
    /// </summary>
    public sealed class EntityStorageProperty<TEntity, TDetails, TValue> : DetailsMember<TDetails, EntityStorageProperty<TEntity, TDetails, TValue>>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        public sealed class Entry : MemberEntry
        {
            internal readonly Func<TDetails, TValue> GetImplementationValue;

            internal readonly Action<TDetails, TValue> SetImplementationValue;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, TValue> getImplementationValue, Action<TDetails, TValue> setImplementationValue, Action<TEntity> onValueChanged)
                : base(name, stub)
            {
                this.GetImplementationValue = getImplementationValue;
                this.SetImplementationValue = setImplementationValue;
                EntityDetails<TEntity, TDetails>.Validators.Add(validate);
                EntityDetails<TEntity, TDetails>.ValueChanged[name] = onValueChanged;
            }

            internal override EntityStorageProperty<TEntity, TDetails, TValue> Create(TDetails details)
            {
                return new EntityStorageProperty<TEntity, TDetails, TValue>();
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Server
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Runtime.ClientServices;

    public abstract class ServerApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet> : ApplicationDetails<TApplication, TDetails>
        where TApplication : ServerApplication<TApplication, TDetails>
        where TDetails : ApplicationDetails<TApplication, TDetails>, new()
        where TPropertySet : DetailsSet<TDetails>, new()
        where TCommandSet : DetailsSet<TDetails>, new()
        where TMethodSet : DetailsSet<TDetails>, new()
    {
        private TPropertySet properties;

        private TCommandSet commands;

        private TMethodSet methods;

        public TPropertySet Properties
        {
            get { return DetailsSet<TDetails>.Of(ref this.properties, this); }
        }

        public TCommandSet Commands
        {
            get { return DetailsSet<TDetails>.Of(ref this.commands, this); }
        }

        public TMethodSet Methods
        {
            get { return DetailsSet<TDetails>.Of(ref this.methods, this); }
        }
    }

    public abstract class ServerApplicationPropertySet<TApplication, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class ServerApplicationCommandSet<TApplication, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class ServerApplicationMethodSet<TApplication, TDetails> : DetailsSet<TDetails>
    {
    }

    /// <summary>
    /// The entries of an entity set, registered for the data service type that declares them.
    /// </summary>
    public abstract class EntitySetEntry<TEntity>
    {
        private static readonly Dictionary<Tuple<Type, string>, EntitySetEntry<TEntity>> Registered = new Dictionary<Tuple<Type, string>, EntitySetEntry<TEntity>>();

        internal EntitySetEntry(Type dataServiceType, string name)
        {
            Registered[Tuple.Create(dataServiceType, name)] = this;
        }

        internal static EntitySetEntry<TEntity> Find(Type dataServiceType, string name)
        {
            return Registered[Tuple.Create(dataServiceType, name)];
        }

        internal abstract bool Can(object dataService, EntityState state);

        internal abstract void Saving(object dataService, TEntity entity, EntityState state);

        internal abstract void Saved(object dataService, TEntity entity, EntityState state);

        internal abstract void Validate(object dataService, TEntity entity, EntitySetValidationResultsBuilder results);

        internal abstract Expression<Func<TEntity, bool>> Filter(object dataService);
    }

    public sealed class EntitySetEntry<TDataService, TEntity> : EntitySetEntry<TEntity>
    {
        // Indexed by EntityState: Unchanged stands for reading.
        private readonly Func<TDataService, bool>[] can;

        private readonly Action<TDataService, TEntity>[] saving;

        private readonly Action<TDataService, TEntity>[] saved;

        private readonly Action<TDataService, TEntity, EntitySetValidationResultsBuilder> validate;

        private readonly Func<TDataService, Expression<Func<TEntity, bool>>> filter;

        public EntitySetEntry(
            string name,
            Func<TDataService, bool> canInsert,
            Func<TDataService, bool> canUpdate,
            Func<TDataService, bool> canDelete,
            Func<TDataService, bool> canRead,
            Action<TDataService, TEntity> inserting,
            Action<TDataService, TEntity> inserted,
            Action<TDataService, TEntity> updating,
            Action<TDataService, TEntity> updated,
            Action<TDataService, TEntity> deleting,
            Action<TDataService, TEntity> deleted,
            Action<TDataService, TEntity, EntitySetValidationResultsBuilder> validate,
            Func<TDataService, Expression<Func<TEntity, bool>>> filter)
            : base(typeof(TDataService), name)
        {
            this.can = new[] { canRead, canInsert, canUpdate, canDelete };
            this.saving = new[] { null, inserting, updating, deleting };
            this.saved = new[] { null, inserted, updated, deleted };
            this.validate = validate;
            this.filter = filter;
        }

        internal override bool Can(object dataService, EntityState state)
        {
            return this.can[(int)state]((TDataService)dataService);
        }

        internal override void Saving(object dataService, TEntity entity, EntityState state)
        {
            this.saving[(int)state]((TDataService)dataService, entity);
        }

        internal override void Saved(object dataService, TEntity entity, EntityState state)
        {
            this.saved[(int)state]((TDataService)dataService, entity);
        }

        internal override void Validate(object dataService, TEntity entity, EntitySetValidationResultsBuilder results)
        {
            this.validate((TDataService)dataService, entity, results);
        }

        internal override Expression<Func<TEntity, bool>> Filter(object dataService)
        {
            return this.filter((TDataService)dataService);
        }
    }

    /// <summary>
    /// The entries of an operation of a data service, registered for the data service type that declares them.
    /// </summary>
    public abstract class OperationEntry
    {
        private static readonly Dictionary<Tuple<Type, string>, OperationEntry> Registered = new Dictionary<Tuple<Type, string>, OperationEntry>();

        internal OperationEntry(Type dataServiceType, string name)
        {
            Registered[Tuple.Create(dataServiceType, name)] = this;
        }

        internal static OperationEntry Find(Type dataServiceType, string name)
        {
            return Registered[Tuple.Create(dataServiceType, name)];
        }

        internal abstract bool CanExecute(object dataService, bool result);

        internal abstract void Executing(object dataService, object[] args);

        internal abstract void Executed(object dataService, object[] args);

        internal abstract void Failed(object dataService, object[] args, Exception ex);
    }

    public sealed class OperationEntry<TDataService> : OperationEntry
    {
        private readonly Func<TDataService, bool, bool> canExecute;

        private readonly Action<TDataService, object[]> executing;

        private readonly Action<TDataService, object[]> executed;

        private readonly Action<TDataService, object[], Exception> failed;

        public OperationEntry(string name, Func<TDataService, bool, bool> canExecute, Action<TDataService, object[]> executing, Action<TDataService, object[]> executed, Action<TDataService, object[], Exception> failed)
            : base(typeof(TDataService), name)
        {
            this.canExecute = canExecute;
            this.executing = executing;
            this.executed = executed;
            this.failed = failed;
        }

        internal override bool CanExecute(object dataService, bool result)
        {
            return this.canExecute((TDataService)dataService, result);
        }

        internal override void Executing(object dataService, object[] args)
        {
            this.executing((TDataService)dataService, args);
        }

        internal override void Executed(object dataService, object[] args)
        {
            this.executed((TDataService)dataService, args);
        }

        internal override void Failed(object dataService, object[] args, Exception ex)
        {
            this.failed((TDataService)dataService, args, ex);
        }
    }

    /// <summary>
    /// The query entries of a data service, registered for the data service type that declares them.
    /// </summary>
    public abstract class QueryEntry
    {
        private static readonly Dictionary<Type, QueryEntry> Registered = new Dictionary<Type, QueryEntry>();

        internal QueryEntry(Type dataServiceType)
        {
            Registered[dataServiceType] = this;
        }

        internal static QueryEntry Find(Type dataServiceType)
        {
            return Registered[dataServiceType];
        }

        internal abstract void Executing(object dataService, QueryExecutingDescriptor descriptor);

        internal abstract void Executed(object dataService, QueryExecutedDescriptor descriptor);

        internal abstract void Failed(object dataService, QueryExecuteFailedDescriptor descriptor);
    }

    public sealed class QueryEntry<TDataService> : QueryEntry
    {
        private readonly Action<TDataService, QueryExecutingDescriptor> executing;

        private readonly Action<TDataService, QueryExecutedDescriptor> executed;

        private readonly Action<TDataService, QueryExecuteFailedDescriptor> failed;

        public QueryEntry(Action<TDataService, QueryExecutingDescriptor> executing, Action<TDataService, QueryExecutedDescriptor> executed, Action<TDataService, QueryExecuteFailedDescriptor> failed)
            : base(typeof(TDataService))
        {
            this.executing = executing;
            this.executed = executed;
            this.failed = failed;
        }

        internal override void Executing(object dataService, QueryExecutingDescriptor descriptor)
        {
            this.executing((TDataService)dataService, descriptor);
        }

        internal override void Executed(object dataService, QueryExecutedDescriptor descriptor)
        {
            this.executed((TDataService)dataService, descriptor);
        }

        internal override void Failed(object dataService, QueryExecuteFailedDescriptor descriptor)
        {
            this.failed((TDataService)dataService, descriptor);
        }
    }
}
