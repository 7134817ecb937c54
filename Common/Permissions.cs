namespace LightSwitchApplication
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// Defines a static class that acts as a container for all the application-defined permission names.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode()]
    public static class Permissions
    {
        
        /// <summary>
        /// Full name of the SecurityAdministration permission.
        /// </summary>
        public const string SecurityAdministration = @"Microsoft.LightSwitch.Security:SecurityAdministration";
        
        /// <summary>
        /// A collection of all the application-defined permissions.
        /// </summary>
        /// <value>An instance of ReadOnlyCollection&lt;string&gt;</value>
        public static ReadOnlyCollection<string> AllPermissions
        {
            get
            {
                return global::Microsoft.LightSwitch.Security.ApplicationPermissions.AllPermissions;
            }
        }
    }
}
