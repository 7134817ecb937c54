namespace LightSwitchApplication.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using Microsoft.LightSwitch.Internal;
    /// <summary>
    ///  - - - - - - - - GENERATED OBJECT - - - - - - - - 
    /// The TypeMapping object maps LightSwitch model types to their corresponding server-side 
    /// implementation types.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    [ExportAttribute(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public class __TypeMapping : ITypeMappingProvider
    {
        /// <summary>
        /// Fetches the corresponding server-side implementation type for the specified model type
        /// </summary>
        /// <param name="definitionType">Specifies the model type for which a corresponding implementation type should be returned.</param>
        /// <returns>
        /// The corresponding server-side implementation type for the specified model type.
        /// </returns>
        /// <remarks>
        /// This method returns <code>null</code> if the specified model type is not handled by this logic.
        /// </remarks>
        Type ITypeMappingProvider.GetImplementationType(Type definitionType)
        {
            if (typeof(global::LightSwitchApplication.Text1) == definitionType)
            {
                return typeof(global::ApplicationData.Implementation.Text1);
            }
            return null;
        }
    }
}
