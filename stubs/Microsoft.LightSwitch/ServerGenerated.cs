// Stand-in for the LightSwitch runtime: the bases of the server part's generated factories, of its data
// service implementation over Entity Framework, and of its data service endpoint.
namespace Microsoft.LightSwitch.ServerGenerated
{
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Threading;

    /// <summary>
    /// Creates the application on the server; the host gets it from the MEF exports.
    /// </summary>
    public interface IServerApplicationFactory
    {
        IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data.Common;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Reflection;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Threading;

    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        protected abstract IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        IServerApplication IServerApplicationFactory.CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            return this.CreateApplication(applicationDefinition, logicDispatcher);
        }
    }

    public abstract class DataServiceFactory : IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            return null;
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            return null;
        }

        IDataService IDataServiceFactory.CreateDataService(Type dataServiceType)
        {
            return this.CreateDataService(dataServiceType);
        }

        IDataServiceImplementation IDataServiceFactory.CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            return this.CreateDataServiceImplementation(dataService);
        }
    }

    /// <summary>
    /// Implements a data service over an Entity Framework object context, made once per data service.
    /// </summary>
    public abstract class DataServiceImplementation<TContext> : IDataServiceImplementation where TContext : ObjectContext
    {
        private TContext context;

        protected DataServiceImplementation(IDataService dataService)
        {
        }

        private TContext Context
        {
            get { return this.context ?? (this.context = this.CreateObjectContext()); }
        }

        protected virtual object CreateObject(Type type)
        {
            return Activator.CreateInstance(type);
        }

        protected abstract TContext CreateObjectContext();

        protected abstract IEntityImplementation CreateEntityImplementation<T>();

        /// <summary>
        /// Builds the entity connection string over the configured connection string of a data source.
        /// </summary>
        protected string GetEntityConnectionString(string dataSourceName, string resourcePath, string provider)
        {
            return new DbConnectionStringBuilder
            {
                { "metadata", resourcePath },
                { "provider", provider },
                { "provider connection string", ConfigurationManager.ConnectionStrings[dataSourceName].ConnectionString }
            }.ConnectionString;
        }

        IEntityImplementation IDataServiceImplementation.CreateEntityImplementation<TEntity>()
        {
            return this.CreateEntityImplementation<TEntity>();
        }

        IEnumerable<IEntityImplementation> IDataServiceImplementation.Query<TEntity>(string entitySetName)
        {
            Type type = ServerApplicationHost.Container.GetExportedValues<ITypeMappingProvider>().Select(p => p.GetImplementationType(typeof(TEntity))).First(t => t != null);
            return this.Context.GetObjects(entitySetName, type, this.CreateObject).Cast<IEntityImplementation>();
        }

        object IDataServiceImplementation.GetKey(IEntityImplementation entity)
        {
            return entity.GetType().GetProperties().Single(p => p.GetCustomAttribute<EdmScalarPropertyAttribute>()?.EntityKeyProperty == true).GetValue(entity);
        }

        void IDataServiceImplementation.SaveChanges(IEnumerable<KeyValuePair<string, IEntityImplementation>> added, IEnumerable<IEntityImplementation> deleted)
        {
            foreach (KeyValuePair<string, IEntityImplementation> entity in added)
            {
                this.Context.AddObject(entity.Key, entity.Value);
            }
            foreach (IEntityImplementation entity in deleted)
            {
                this.Context.DeleteObject(entity);
            }
            this.Context.SaveChanges();
        }
    }

    /// <summary>
    /// The endpoint of a data service, which the host creates for each request.
    /// </summary>
    public abstract class DataService<TContext> where TContext : ObjectContext
    {
        protected abstract IDataService CreateDataService();

        /// <summary>
        /// The data service that serves this request.
        /// </summary>
        public IDataService GetDataService()
        {
            return this.CreateDataService();
        }
    }
}
