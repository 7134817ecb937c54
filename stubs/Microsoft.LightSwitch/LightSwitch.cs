// Stand-in for the LightSwitch runtime: the interfaces and the small types that HelloWorld's generated code names.
namespace Microsoft.LightSwitch
{
    /// <summary>
    /// A LightSwitch application.
    /// </summary>
    public interface IApplication
    {
    }

    /// <summary>
    /// A LightSwitch application whose data workspaces are of type TDataWorkspace.
    /// </summary>
    public interface IApplication<TDataWorkspace> : IApplication
    {
    }

    /// <summary>
    /// The runtime object of a module of the model.
    /// </summary>
    public interface IModule
    {
    }

    /// <summary>
    /// A data service: the entity sets and queries of one data source, in one data workspace.
    /// </summary>
    public interface IDataService
    {
        Details.IDataServiceDetails Details { get; }
    }

    /// <summary>
    /// What an entity awaits from the next SaveChanges(); Unchanged also stands for reading, in the hooks.
    /// </summary>
    internal enum EntityState
    {
        Unchanged,
        Added,
        Modified,
        Deleted
    }

    /// <summary>
    /// Handed to the validate entries of an entity's properties.
    /// </summary>
    public sealed class EntityValidationResultsBuilder
    {
    }

    /// <summary>
    /// Handed to the validate entry of an entity set.
    /// </summary>
    public sealed class EntitySetValidationResultsBuilder
    {
    }
}

namespace Microsoft.LightSwitch.Details
{
    /// <summary>
    /// The details of a data service: the data workspace that it belongs to.
    /// </summary>
    public interface IDataServiceDetails
    {
        object DataWorkspace { get; set; }
    }
}

namespace Microsoft.LightSwitch.Runtime.ClientServices
{
    /// <summary>
    /// Handed to the query-executing entry of a data service.
    /// </summary>
    public sealed class QueryExecutingDescriptor
    {
    }

    /// <summary>
    /// Handed to the query-executed entry of a data service.
    /// </summary>
    public sealed class QueryExecutedDescriptor
    {
    }

    /// <summary>
    /// Handed to the query-failed entry of a data service.
    /// </summary>
    public sealed class QueryExecuteFailedDescriptor
    {
    }
}

namespace Microsoft.LightSwitch.Threading
{
    /// <summary>
    /// The dispatcher that the application's logic runs on.
    /// </summary>
    public interface IDispatcher
    {
    }
}

namespace Microsoft.LightSwitch.Security
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// The permissions that the loaded model declares.
    /// </summary>
    public static class ApplicationPermissions
    {
        public static ReadOnlyCollection<string> AllPermissions { get; internal set; }
    }
}

namespace Microsoft.LightSwitch.Internal
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The object that stores an entity's values: a LightSwitch entity gets and sets them through it.
    /// </summary>
    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }

        void Initialize(IEntityImplementationHost host);
    }

    /// <summary>
    /// What an entity implementation tells of its changes.
    /// </summary>
    public interface IEntityImplementationHost
    {
        void RaisePropertyChanged(string propertyName);
    }

    /// <summary>
    /// Maps a model type to its server-side implementation type.
    /// </summary>
    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }

    /// <summary>
    /// Creates the data services of a data workspace, and their implementations.
    /// </summary>
    public interface IDataServiceFactory
    {
        IDataService CreateDataService(Type dataServiceType);

        IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService);
    }

    /// <summary>
    /// Reads and stores the entities of a data service.
    /// </summary>
    public interface IDataServiceImplementation
    {
        IEntityImplementation CreateEntityImplementation<TEntity>();

        IEnumerable<IEntityImplementation> Query<TEntity>(string entitySetName);

        object GetKey(IEntityImplementation entity);

        void SaveChanges(IEnumerable<KeyValuePair<string, IEntityImplementation>> added, IEnumerable<IEntityImplementation> deleted);
    }
}
