namespace LightSwitchApplication
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Details;
    using Microsoft.LightSwitch.Details.Framework;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Model;

    
    // Types
    // --------------------------------------------------
    
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public class ApplicationData : global::Microsoft.LightSwitch.Framework.Base.DataService<ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationData"/> class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ApplicationData()
        {
        }
                /// <summary>
        /// Gets the root query for the <see cref="Text1"/> entity set.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Text1> Texts
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass>.GetValue<global::LightSwitchApplication.Text1>(this, global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.Texts);
            }
        }        
        /// <summary>
        /// Creates a query that returns a single entity by key.
        /// </summary>
        /// <param name="Id">The value used to select the <see cref="Text1"/>.</param>
        /// <returns>A <see cref="Text1"/> that represents the result of the query.</returns>
        public global::LightSwitchApplication.Text1 Texts_Single(System.Nullable<int> Id)
        {
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Text1>)(this.Details.Methods.Texts_Single.CreateInvocation(Id))).Execute();
        }

        /// <summary>
        /// Creates a query that returns a single entity by key or <c>null</c> if the entity
        /// does not exist.
        /// </summary>
        /// <param name="Id">The value used to select the <see cref="Text1"/>.</param>
        /// <returns>A <see cref="Text1"/> that represents the result of the query.</returns>
        public global::LightSwitchApplication.Text1 Texts_SingleOrDefault(System.Nullable<int> Id)
        {
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Text1>)(this.Details.Methods.Texts_SingleOrDefault.CreateInvocation(Id))).Execute();
        }

        
        /// <summary>
        /// Container for additional details about the LightSwitchApplication.ApplicationData.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public sealed class DetailsClass : DataServiceDetails<ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySet, global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSet>
        {

            

            // Fields
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, Text1>.Data _Texts;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Text1>.Data _Texts_Single;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Text1>.Data _Texts_SingleOrDefault;
            
            /// <summary>
            /// Makes sure the method and property entries are initialized.
            /// </summary>
            static DetailsClass()
            {
                var initializeMethodEntry = global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.Texts_Single;
                var initializePropertyEntry = global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.Texts;
            }

            /// <summary>
            /// Initializes a new instance of the ApplicationData.DetailsClass object.
            /// </summary>
            public DetailsClass()
            {
            }

            /// <summary>
            /// Gets the query methods associated with this <see cref="T:LightSwitchApplication.ApplicationData" />.
            /// </summary>
            public new global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// Gets the static data associated with this <see cref="T:LightSwitchApplication.ApplicationData" />.
            /// </summary>
            public new global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            /// <summary>
            /// Container for property metadata, properties and methods on
            /// ApplicationData.DetailsClass.PropertySet.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal class PropertySetProperties
            {
                
                
                // Property models
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Text1>.Entry Texts = new global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Text1>.Entry("Texts", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Text1>.Data>(_Texts_Stub));
                



                // Methods to initialize lazy property values
                private static void _Texts_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, Text1>.Data> callback, global::LightSwitchApplication.ApplicationData.DetailsClass details, object stateField)
                {
                    callback(details, ref details._Texts, stateField);
                }
            }
            
            /// <summary>
            /// Container for property metadata, properties and methods on ApplicationData.DetailsClass.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class PropertySet : DataServicePropertySet<ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass>
            {
                
                /// <summary>
                /// Initializes a new instance of the ApplicationData.DetailsClass.PropertySet
                /// object.
                /// </summary>
                public PropertySet()
                {
                }

                
                /// <summary>
                /// Gets the root query for the <see cref="Text1"/> entity set.
                /// </summary>
                [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
                [System.Diagnostics.DebuggerNonUserCode()]
                public global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, Text1> Texts
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.Texts) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, Text1>;
                    }
                }            }

            /// <summary>
            /// Container for property metadata, properties and methods on
            /// ApplicationData.DetailsClass.MethodSet.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal class MethodSetProperties
            {

                
                // Property models
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Text1>.Entry Texts_Single = new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Text1>.Entry("Texts_Single", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Text1>.Data>(_Texts_Single_Stub));
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Text1>.Entry Texts_SingleOrDefault = new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Text1>.Entry("Texts_SingleOrDefault", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Text1>.Data>(_Texts_SingleOrDefault_Stub));



                // Methods to initialize lazy property values
                private static void _Texts_Single_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, Text1>.Data> callback, global::LightSwitchApplication.ApplicationData.DetailsClass details, object stateField)
                {
                    callback(details, ref details._Texts_Single, stateField);
                }
                
                private static void _Texts_SingleOrDefault_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, Text1>.Data> callback, global::LightSwitchApplication.ApplicationData.DetailsClass details, object stateField)
                {
                    callback(details, ref details._Texts_SingleOrDefault, stateField);
                }
            }

            /// <summary>
            /// Container for method metadata, properties and methods on
            /// ApplicationData.DetailsClass.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class MethodSet : DataServiceMethodSet<ApplicationData, ApplicationData.DetailsClass>
            {
                /// <summary>
                /// Initializes a new instance of the ApplicationData.DetailsClass.MethodSet
                /// object.
                /// </summary>
                public MethodSet()
                {
                }
                    
                /// <summary>
                /// Gets the query method that returns a single entity by key.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Text1> Texts_Single
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.Texts_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Text1>;
                    }
                }


                /// <summary>
                /// Gets the query method that returns a single entity by key or <c>null</c>
                /// if the entity does not exist.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Text1> Texts_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.Texts_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Text1>;
                    }
                }
            }        }
    }
}
