namespace LightSwitchApplication
{
    using System.ComponentModel;
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Details;
    using Microsoft.LightSwitch.Details.Framework;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Details.Framework.Base;

    
    // Types
    // --------------------------------------------------
    
        
    /// <summary>
    /// Container for the DataServices in this Application.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class DataWorkspace : Microsoft.LightSwitch.Framework.Base.DataWorkspace<global::LightSwitchApplication.DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass>
    {
        /// <summary>
        /// Initializes a new <see cref="T:LightSwitchApplication.DataWorkspace" /> class.
        /// </summary>
        public DataWorkspace()
        {
        }
        
        
        
        /// <summary>
        /// Gets the <see cref="T:LightSwitchApplication.ApplicationData" /> that represents the LightSwitchApplication.ApplicationData DataService.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public global::LightSwitchApplication.ApplicationData ApplicationData
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<global::LightSwitchApplication.DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass>.GetValue<global::LightSwitchApplication.ApplicationData>(this, global::LightSwitchApplication.DataWorkspace.DetailsClass.PropertySetProperties.ApplicationData);
            }
        }
        
        
        /// <summary>
        /// Provides additional details about the LightSwitchApplication.DataWorkspace.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public sealed class DetailsClass : DataWorkspaceDetails<global::LightSwitchApplication.DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass, global::LightSwitchApplication.DataWorkspace.DetailsClass.PropertySet>
        {
        
            // Fields
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass, global::LightSwitchApplication.ApplicationData>.Data _ApplicationData;
                        
            /// <summary>
            /// Makes sure the property entries are initialized.
            /// </summary>
            static DetailsClass()
            {
                var initializeEntry = global::LightSwitchApplication.DataWorkspace.DetailsClass.PropertySetProperties.ApplicationData;
            }

            /// <summary>
            /// Initializes a new instance of the DataWorkspace.DetailsClass object.
            /// </summary>
            public DetailsClass()
            {
            }
            
            /// <summary>
            /// Gets the static properties for DataWorkspace.DetailsClass.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            public new global::LightSwitchApplication.DataWorkspace.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            /// <summary>
            /// Container for property metadata, properties and methods on
            /// DataWorkspace.DetailsClass.PropertySet.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal class PropertySetProperties
            {
                
                
                // Property models
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, ApplicationData>.Entry ApplicationData = new DataWorkspaceDataServiceProperty<DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass, global::LightSwitchApplication.ApplicationData>.Entry("ApplicationData", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DataWorkspace.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass, global::LightSwitchApplication.ApplicationData>.Data>(_ApplicationData_Stub));
                



                // Methods to initialize lazy property values
                private static void _ApplicationData_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.DataWorkspace.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass, global::LightSwitchApplication.ApplicationData>.Data> callback, global::LightSwitchApplication.DataWorkspace.DetailsClass details, object stateField)
                {
                    callback(details, ref details._ApplicationData, stateField);
                }
            }
            
            /// <summary>
            /// Container for properties on DataWorkspace.DetailsClass.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class PropertySet : DataWorkspacePropertySet<global::LightSwitchApplication.DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass>
            {
                
                /// <summary>
                /// Initializes a new instance of the DataWorkspace.DetailsClass.PropertySet object.
                /// </summary>
                public PropertySet()
                {
                }

                
                /// <summary>
                /// Gets the <see cref="T:LightSwitchApplication.ApplicationData" /> that represents the LightSwitchApplication.ApplicationData DataService.
                /// </summary>
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
                public Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass, global::LightSwitchApplication.ApplicationData> ApplicationData
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.DataWorkspace.DetailsClass.PropertySetProperties.ApplicationData) as global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, global::LightSwitchApplication.DataWorkspace.DetailsClass, global::LightSwitchApplication.ApplicationData>;
                    }
                }
                
            }
        }
    }
}
