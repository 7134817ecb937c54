namespace LightSwitchApplication
{
    using System;
    using System.CodeDom.Compiler;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Details.Framework.Server;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Threading;
    /// <summary>
    ///  - - - - - - - - GENERATED OBJECT - - - - - - - - 
    /// The ServiceModuleLoader loads the model definition of the server side of this LightSwitch application
    /// from the model fragments embedded as resources in this assembly.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [ModuleDefinitionLoaderAttribute("LightSwitchServiceApplication")]
    [global::System.ComponentModel.Composition.ExportAttribute(typeof(IModuleDefinitionLoader))]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public class ServiceModuleLoader : IModuleDefinitionLoader
    {
        /// <summary>
        /// Provides a ResourceManager to the Loader to look up localization resources
        /// </summary>
        public System.Resources.ResourceManager GetModelResourceManager()
        {
            return null;
        }

        /// <summary>
        /// Returns the streams of all model fragments (.lsml resources) embedded in this assembly.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.IO.Stream> LoadModelFragments()
        {
            System.Reflection.Assembly currentAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Collections.Generic.List<System.IO.Stream> requestedModelFragments = new System.Collections.Generic.List<System.IO.Stream>();

            foreach (string resourceName in currentAssembly.GetManifestResourceNames())
            {
                if (resourceName.EndsWith(".lsml", StringComparison.OrdinalIgnoreCase))
                {
                    requestedModelFragments.Add(currentAssembly.GetManifestResourceStream(resourceName));
                }
            }

            return requestedModelFragments;
        }
    }
}
