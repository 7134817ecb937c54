namespace LightSwitchApplication.Implementation
{
    using System.CodeDom.Compiler;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Details.Framework.Server;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;
    using Microsoft.LightSwitch.Details;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Threading;
    using global::ApplicationData.Implementation;
    /// <summary>
    ///  - - - - - - - - GENERATED OBJECT - - - - - - - - 
    /// The ApplicationDataDataService object hosts the ApplicationData.Implementation.ApplicationDataObjectContext, 
    /// which provides the ability to interact directly with the underlying database using the Entity Framework 4.0.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public class ApplicationDataDataService : DataService<global::ApplicationData.Implementation.ApplicationDataObjectContext>
    {
        /// <summary>
        /// Instantiates the ApplicationData data service of a new data workspace.
        /// </summary>
        protected override IDataService CreateDataService()
        {
            return new DataWorkspace().ApplicationData;
        }
    }
}
