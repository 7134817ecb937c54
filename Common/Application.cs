namespace LightSwitchApplication
{
    /// <summary>
    /// Provides an implementation-specific class for accessing an application instance.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    static internal class Application
    {
        /// <summary>
        /// Gets the <see cref="global::Microsoft.LightSwitch.IApplication"/> instance.
        /// </summary>
        public static global::Microsoft.LightSwitch.IApplication<global::LightSwitchApplication.DataWorkspace> Current
        {
            get
            {
                // The explicit cast throws InvalidCastException when the provider's current
                // application lacks this typed interface; a null value is returned as null.
                return (global::Microsoft.LightSwitch.IApplication<global::LightSwitchApplication.DataWorkspace>)global::Microsoft.LightSwitch.Framework.Base.ApplicationProvider.Current;
            }
        }
    }
}
