namespace LightSwitchApplication
{

    #region Entities

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class Text1 : global::Microsoft.LightSwitch.Framework.Base.EntityObject<
        global::LightSwitchApplication.Text1,
        global::LightSwitchApplication.Text1.DetailsClass>
    {
        #region Constructor

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Text1()
            : this(null)
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Text1(global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Text1> entitySet)
            : base(entitySet)
        {
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass>.Initialize(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private global::Microsoft.LightSwitch.IApplication<global::LightSwitchApplication.DataWorkspace> Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private global::LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return ((global::LightSwitchApplication.DataWorkspace)(((global::Microsoft.LightSwitch.Framework.Base.ObjectWithDetails<global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Text1>, global::Microsoft.LightSwitch.Details.Framework.EntitySetDetails<global::LightSwitchApplication.Text1>>)(((global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass>)(this.Details)).EntitySet)).Details.DataService.Details.DataWorkspace));
            }
        }

        #endregion Constructor

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public int Id
    {
        get
        {
            return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass>.GetValue<int>(this, global::LightSwitchApplication.Text1.DetailsClass.PropertySetProperties.Id);
        }
        set
        {
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass>.SetValue(
                    this, global::LightSwitchApplication.Text1.DetailsClass.PropertySetProperties.Id, value);
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public byte[] RowVersion
    {
        get
        {
            return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass>.GetValue<byte[]>(this, global::LightSwitchApplication.Text1.DetailsClass.PropertySetProperties.RowVersion);
        }
        set
        {
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass>.SetValue(
                    this, global::LightSwitchApplication.Text1.DetailsClass.PropertySetProperties.RowVersion, value);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public byte[] Text
    {
        get
        {
            return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass>.GetValue<byte[]>(this, global::LightSwitchApplication.Text1.DetailsClass.PropertySetProperties.Text);
        }
        set
        {
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass>.SetValue(
                    this, global::LightSwitchApplication.Text1.DetailsClass.PropertySetProperties.Text, value);
        }
    }

    #region Details Class

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<
        global::LightSwitchApplication.Text1,
        global::LightSwitchApplication.Text1.DetailsClass,
        global::LightSwitchApplication.Text1.DetailsClass.IImplementation,
        global::LightSwitchApplication.Text1.DetailsClass.PropertySet,
        global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass>,
        global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass>>
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass>.Entry __Text1Entry
            = new global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass>.Entry(__Text1_CreateNew, __Text1_Created, __Text1_AllowSaveWithErrors);

        private static global::LightSwitchApplication.Text1 __Text1_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Text1> es)
        {
            return new global::LightSwitchApplication.Text1(es);
        }

        private static void __Text1_Created(global::LightSwitchApplication.Text1 e)
        {
        }

        private static bool __Text1_AllowSaveWithErrors(global::LightSwitchApplication.Text1 e)
        {
            return false;
        }

        #region Constructor

        static DetailsClass()
        {
            var initializeEntry = global::LightSwitchApplication.Text1.DetailsClass.PropertySetProperties.Id;
        }

        public DetailsClass()
        {
        }

        #endregion Constructor

        #region Details Sets

        public new global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass> Commands
        {
            get
            {
                return base.Commands;
            }
        }

        public new global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass> Methods
        {
            get
            {
                return base.Methods;
            }
        }

        public new global::LightSwitchApplication.Text1.DetailsClass.PropertySet Properties
        {
            get
            {
                return base.Properties;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<
            global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass>
        {
            public PropertySet()
            {
            }

            public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    global::LightSwitchApplication.Text1,
                    global::LightSwitchApplication.Text1.DetailsClass,
                    int> Id
            {
                get
                {
                    return this.GetItem(global::LightSwitchApplication.Text1.DetailsClass.PropertySetProperties.Id) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass, int>;
                }
            }

            public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    global::LightSwitchApplication.Text1,
                    global::LightSwitchApplication.Text1.DetailsClass,
                    byte[]> RowVersion
            {
                get
                {
                    return this.GetItem(global::LightSwitchApplication.Text1.DetailsClass.PropertySetProperties.RowVersion) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass, byte[]>;
                }
            }

            public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    global::LightSwitchApplication.Text1,
                    global::LightSwitchApplication.Text1.DetailsClass,
                    byte[]> Text
            {
                get
                {
                    return this.GetItem(global::LightSwitchApplication.Text1.DetailsClass.PropertySetProperties.Text) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass, byte[]>;
                }
            }
        }

        #endregion Details Sets

        #region Details Set Entries

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        internal class PropertySetProperties
        {
            static void _Id_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Text1.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass, int>.Data> c, global::LightSwitchApplication.Text1.DetailsClass d, object sf)
            {
                c(d, ref d._Id, sf);
            }

            private static bool _Id_ComputeIsReadOnly(global::LightSwitchApplication.Text1 e)
            {
                return false;
            }

            private static void _Id_Validate(global::LightSwitchApplication.Text1 e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
            {
            }

            private static int _Id_GetImplementationValue(global::LightSwitchApplication.Text1.DetailsClass d)
            {
                return d.ImplementationEntity.Id;
            }
            private static void _Id_SetImplementationValue(global::LightSwitchApplication.Text1.DetailsClass d, int v)
            {
                d.ImplementationEntity.Id = v;
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass, int>.Entry Id = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass, int>.Entry("Id", _Id_Stub, _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);

            private static void _Id_OnValueChanged(global::LightSwitchApplication.Text1 e)
            {
            }

            static void _RowVersion_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Text1.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass, byte[]>.Data> c, global::LightSwitchApplication.Text1.DetailsClass d, object sf)
            {
                c(d, ref d._RowVersion, sf);
            }

            private static bool _RowVersion_ComputeIsReadOnly(global::LightSwitchApplication.Text1 e)
            {
                return false;
            }

            private static void _RowVersion_Validate(global::LightSwitchApplication.Text1 e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
            {
            }

            private static byte[] _RowVersion_GetImplementationValue(global::LightSwitchApplication.Text1.DetailsClass d)
            {
                return d.ImplementationEntity.RowVersion;
            }
            private static void _RowVersion_SetImplementationValue(global::LightSwitchApplication.Text1.DetailsClass d, byte[] v)
            {
                d.ImplementationEntity.RowVersion = v;
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass, byte[]>.Entry RowVersion = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass, byte[]>.Entry("RowVersion", _RowVersion_Stub, _RowVersion_ComputeIsReadOnly, _RowVersion_Validate, _RowVersion_GetImplementationValue, _RowVersion_SetImplementationValue, _RowVersion_OnValueChanged);

            private static void _RowVersion_OnValueChanged(global::LightSwitchApplication.Text1 e)
            {
            }
            static void _Text_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Text1.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass, byte[]>.Data> c, global::LightSwitchApplication.Text1.DetailsClass d, object sf)
            {
                c(d, ref d._Text, sf);
            }

            private static bool _Text_ComputeIsReadOnly(global::LightSwitchApplication.Text1 e)
            {
                return false;
            }

            private static void _Text_Validate(global::LightSwitchApplication.Text1 e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
            {
            }

            private static byte[] _Text_GetImplementationValue(global::LightSwitchApplication.Text1.DetailsClass d)
            {
                return d.ImplementationEntity.Text;
            }
            private static void _Text_SetImplementationValue(global::LightSwitchApplication.Text1.DetailsClass d, byte[] v)
            {
                d.ImplementationEntity.Text = v;
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass, byte[]>.Entry Text = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass, byte[]>.Entry("Text", _Text_Stub, _Text_ComputeIsReadOnly, _Text_Validate, _Text_GetImplementationValue, _Text_SetImplementationValue, _Text_OnValueChanged);

            private static void _Text_OnValueChanged(global::LightSwitchApplication.Text1 e)
            {
            }
        }

        #endregion Details Set Entries

        #region Implementation

        #region IImplementation

        public interface IImplementation : global::Microsoft.LightSwitch.Internal.IEntityImplementation
        {
            int Id { get; set; }

            byte[] RowVersion { get; set; }

            byte[] Text { get; set; }
        }

        #endregion IImplementation

        #region Fields

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass, int>.Data _Id;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass, byte[]>.Data _RowVersion;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Text1, global::LightSwitchApplication.Text1.DetailsClass, byte[]>.Data _Text;

        #endregion Fields

        #endregion Implementation
    }

    #endregion Details Class
    }

    #endregion Entities
}
