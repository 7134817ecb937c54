namespace LightSwitchApplication.Implementation
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch;

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [DebuggerNonUserCodeAttribute()]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ModuleFactoryAttribute("LightSwitchServiceApplication")]
    [ExportAttribute(typeof(IModuleFactory))]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        public override IModule GetModule(IModuleDefinition moduleDefinition)
        {
            return LightSwitchApplication.Application.Current;
        }
    }
}
