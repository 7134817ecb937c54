namespace LightSwitchApplication.Implementation
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Threading;
    using Microsoft.LightSwitch.ServerGenerated;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;
    /// <summary>
    ///  - - - - - - - - GENERATED OBJECT - - - - - - - - 
    /// This object hosts the type instance that represents the application-level code for the server side of this LightSwitch application.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [DebuggerNonUserCodeAttribute()]
    [ExportAttribute(typeof(IServerApplicationFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class ApplicationFactory : ServerApplicationFactory
    {
        /// <summary>
        /// Instantiates the type that represents the application-level code for the server side of this LightSwitch application.
        /// </summary>
        protected override IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            return new LightSwitchApplication.Application(applicationDefinition, logicDispatcher);
        }
    }
}
