namespace LightSwitchApplication.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Threading;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;
    using Microsoft.LightSwitch.Internal;
    /// <summary>
    ///  - - - - - - - - GENERATED OBJECT - - - - - - - - 
    /// The DataServiceFactory builds objects that implement the DataService interface for each specific type of LightSwitch data source.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    [ExportAttribute(typeof(IDataServiceFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public class DataServiceFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceFactory
    {
       /// <summary>
        /// Instantiates the specified data service type.
        /// </summary>
        protected override IDataService CreateDataService(Type dataServiceType)
        {
            if (dataServiceType == typeof(global::LightSwitchApplication.ApplicationData))
            {
                return new global::LightSwitchApplication.ApplicationDataService();
            }
            return base.CreateDataService(dataServiceType);
        }

        /// <summary>
        /// Instantiates the DataService implementation for a specific LightSwitch data source.
        /// </summary>
        protected override IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if (typeof(TDataService) == typeof(ApplicationData))
            {
                return new ApplicationDataServiceImplementation((IDataService)dataService);
            }
            return base.CreateDataServiceImplementation<TDataService>(dataService);
        }
    }
}
