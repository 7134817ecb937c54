namespace LightSwitchApplication.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Reflection;
    using Microsoft.LightSwitch.Framework.Server;
    using global::ApplicationData.Implementation;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Details.Framework.Server;
    using Microsoft.LightSwitch.Details;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;

    /// <summary>
    ///  - - - - - - - - GENERATED OBJECT - - - - - - - - 
    /// The ApplicationDataServiceImplementation implements the ApplicationData data service on top of the ApplicationDataObjectContext.
    /// The type creates the object context, the entity objects and the entity implementations used by the data service.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public class ApplicationDataServiceImplementation : DataServiceImplementation<global::ApplicationData.Implementation.ApplicationDataObjectContext>
    {
        /// <summary>
        /// Initializes a new instance of the ApplicationDataServiceImplementation class.
        /// </summary>
        /// <param name="dataService">Provides public access for the Data Service object that corresponds to the object context that this DataServiceImplementation was created for.</param>
        public ApplicationDataServiceImplementation(IDataService dataService) : 
                base(dataService)
        {
        }

        /// <summary>
        /// Instantiates an instance of the specified model Entity type.
        /// </summary>
        /// <param name="type">Specifies the Entity type to instantiate.</param>
        protected override object CreateObject(Type type)
        {
            if (type == typeof(global::ApplicationData.Implementation.Text1))
            {
                return new global::ApplicationData.Implementation.Text1();
            }
            return base.CreateObject(type);
        }

        /// <summary>
        /// Creates an instance of the underlying Entity Framework Model-First object context.
        /// </summary>
        protected override global::ApplicationData.Implementation.ApplicationDataObjectContext CreateObjectContext()
        {
            string assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            string intrinsicDataSourceName = "_IntrinsicData";
            string resourcePath = "res://" + assemblyName + "/ApplicationData.csdl|res://" + assemblyName + "/ApplicationData.ssdl|res://" + assemblyName + "/ApplicationData.msl";
            return new global::ApplicationData.Implementation.ApplicationDataObjectContext(GetEntityConnectionString(intrinsicDataSourceName, resourcePath, "System.Data.SqlClient"));
        }

        /// <summary>
        /// Creates an instance of the LightSwitch Entity implementor type for the specified entity kind.
        /// </summary>
        /// <returns>
        /// An implementing instance for the specified entity type, or null if the type is not handled.
        /// </returns>
        protected override global::Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<T>()
        {
            if (typeof(T) == typeof(global::LightSwitchApplication.Text1))
            {
                return new global::ApplicationData.Implementation.Text1();
            }
            return null;
        }
    }
}
