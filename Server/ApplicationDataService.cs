namespace LightSwitchApplication
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Threading;
    using Microsoft.LightSwitch.Runtime.ClientServices;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Details.Framework.Server;

    /// <summary>
    /// Represents the Application SQL Data Store. This class provides the ApplicationData data service.
    /// </summary>
    public sealed class ApplicationDataService : ApplicationData
    {
        /// <summary>
        /// Initializes a new instance of the ApplicationDataService class.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [DebuggerNonUserCodeAttribute()]
        public ApplicationDataService()
        {
        }

        [DebuggerNonUserCodeAttribute()]
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private LightSwitchApplication.Application Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }

        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [DebuggerNonUserCodeAttribute()]
        private global::LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return ((global::LightSwitchApplication.DataWorkspace)(this.Details.DataWorkspace));
            }
        }

		/// <summary>
        /// Don't use this class directly. This is just here to partition what's available on shift+space.
        /// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute()]
        public static class DetailsClass
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private static readonly EntitySetEntry<ApplicationDataService, Text1>
                __TextsEntry = 
                    new EntitySetEntry<ApplicationDataService, Text1>(
                        "Texts", 
                        __Texts_CanInsert, 
                        __Texts_CanUpdate, 
                        __Texts_CanDelete, 
                        __Texts_CanRead, 
                        __Texts_Inserting, 
                        __Texts_Inserted, 
                        __Texts_Updating, 
                        __Texts_Updated, 
                        __Texts_Deleting, 
                        __Texts_Deleted, 
                        __Texts_Validate, 
                        __Texts_Filter);
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private static readonly OperationEntry<ApplicationDataService>
                __SaveChangesEntry = 
                    new OperationEntry<ApplicationDataService>(
                        "SaveChanges", 
                        __SaveChanges_CanExecute, 
                        __SaveChanges_Executing, 
                        __SaveChanges_Executed, 
                        __SaveChanges_Failed);
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private static readonly QueryEntry<ApplicationDataService>
                ___QueryEntry = 
                    new QueryEntry<ApplicationDataService>(
                        __Query_Executing, 
                        __Query_Executed, 
                        __Query_Failed);
            private static bool __Texts_CanInsert(ApplicationDataService d)
            {
                return true;
            }

            private static bool __Texts_CanUpdate(ApplicationDataService d)
            {
                return true;
            }

            private static bool __Texts_CanDelete(ApplicationDataService d)
            {
                return true;
            }

            private static bool __Texts_CanRead(ApplicationDataService d)
            {
                return true;
            }

            private static void __Texts_Inserting(ApplicationDataService d, Text1 e)
            {
            }

            private static void __Texts_Inserted(ApplicationDataService d, Text1 e)
            {
            }

            private static void __Texts_Updating(ApplicationDataService d, Text1 e)
            {
            }

            private static void __Texts_Updated(ApplicationDataService d, Text1 e)
            {
            }

            private static void __Texts_Deleting(ApplicationDataService d, Text1 e)
            {
            }

            private static void __Texts_Deleted(ApplicationDataService d, Text1 e)
            {
            }

            private static void __Texts_Validate(ApplicationDataService d, Text1 e, EntitySetValidationResultsBuilder r)
            {
            }

            private static Expression<Func<Text1, bool>> __Texts_Filter(ApplicationDataService d)
            {
                return null;
            }

            private static bool __SaveChanges_CanExecute(ApplicationDataService d, bool r)
            {
                return r;
            }

            private static void __SaveChanges_Executing(ApplicationDataService d, object[] args)
            {
            }

            private static void __SaveChanges_Executed(ApplicationDataService d, object[] args)
            {
            }

            private static void __SaveChanges_Failed(ApplicationDataService d, object[] args, Exception ex)
            {
            }

            private static void __Query_Executing(ApplicationDataService d, QueryExecutingDescriptor queryDescriptor)
            {
            }

            private static void __Query_Executed(ApplicationDataService d, QueryExecutedDescriptor queryDescriptor)
            {
            }

            private static void __Query_Failed(ApplicationDataService d, QueryExecuteFailedDescriptor queryDescriptor)
            {
            }
        }
    }
}
