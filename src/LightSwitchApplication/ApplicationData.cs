/*
 * Exposes an Inventories entity set and two lookups of one Inventory by id, and routes every
 * access through the nested DetailsClass rather than through fields of its own. The set is read
 * through DataServiceDetails.GetValue, and each lookup through a query method object taken from
 * Details.Methods, which is then invoked with the id. Each access is keyed by a static Entry
 * object in PropertySetProperties or MethodSetProperties. Each Entry pairs a member name with a
 * static method that passes a callback a ref to the matching backing field on a DetailsClass
 * instance, so per-instance state lives in DetailsClass. ApplicationDataService is the concrete
 * sealed subclass. Its static DetailsClass registers hooks for the Inventories set, for
 * SaveChanges and for queries. As written, those hooks allow every operation, add no filter and do
 * nothing when called.
 */
using System;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Server;
using System.Diagnostics;
using System.ComponentModel;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.ServerGenerated;

namespace LightSwitchApplication
{
    /// <summary>
    /// Data service base class for 'Microsoft.LightSwitch.DesignerDataSource, ApplicationDataService'.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [DebuggerNonUserCode()]
    public class ApplicationData : DataService<global::LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass>
    {
        /// <summary>
        /// Parameterless constructor that ApplicationDataService chains to. It holds no state of
        /// its own, so creating an instance only runs the base DataService setup.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ApplicationData() : 
                base()
        {
        }

        /// <summary>
        /// Gets the 'Inventories' entity set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [DebuggerNonUserCode()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Inventory> Inventories
        {
            // Each read goes back to the details storage, so there is no cached set on this class
            // that could go stale.
            get
            {
                // The key passed here is the same static Entry whose _Inventories_Stub hands out
                // d._Inventories by ref. The value returned is therefore tied to the _Inventories
                // field of this instance's DetailsClass.
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<global::LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass>.GetValue<global::LightSwitchApplication.Inventory>(this, LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.Inventories);
            }
        }

        /// <summary>
        /// Returns the single 'Inventory' with the given id.
        /// </summary>
        public global::LightSwitchApplication.Inventory Inventories_Single(global::System.Nullable<int> Id)
        {
            // Goes through the typed Methods view, whose getter uses an 'as' cast. If the stored
            // item is not a CreateScalarQueryMethod of Inventory, queryMethod is null and the next
            // line throws a NullReferenceException.
            global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory> queryMethod = base.Details.Methods.Inventories_Single;
            // The nullable id is boxed into a one-element argument array. For Id = 5 the array
            // holds a boxed int 5. For an Id with no value, boxing gives a null reference, so the
            // array holds null.
            var invocation = queryMethod.CreateInvocation(new object[] { Id });
            // Runs the invocation and returns its Inventory directly. Whatever Execute throws, or
            // returns, for a missing id passes to the caller unchanged.
            return invocation.Execute();
        }

        /// <summary>
        /// Returns the 'Inventory' with the given id, or the default when there is none.
        /// </summary>
        public global::LightSwitchApplication.Inventory Inventories_SingleOrDefault(global::System.Nullable<int> Id)
        {
            // Differs from Inventories_Single only in which query method object it fetches. The
            // argument is built and the invocation run in the same way, so any difference when no
            // row matches comes from the query stored under this name.
            global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory> queryMethod = base.Details.Methods.Inventories_SingleOrDefault;
            // Same argument shape as the single lookup: a one-element array holding the boxed id,
            // or null when Id has no value.
            var invocation = queryMethod.CreateInvocation(new object[] { Id });
            return invocation.Execute();
        }

        /// <summary>
        /// Details class for <see cref="global::LightSwitchApplication.ApplicationData"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : DataServiceDetails<global::LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.ApplicationData.DetailsClass.PropertySet, LightSwitchApplication.ApplicationData.DetailsClass.MethodSet>
        {
            /// <summary>
            /// Backing storage for the Inventories set data. It is touched only through the ref
            /// that PropertySetProperties._Inventories_Stub passes to its callback, so each
            /// DetailsClass instance keeps its own copy.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory>.Data _Inventories;
            /// <summary>
            /// Backing storage for the Inventories_Single query method. It is reached only by ref
            /// through MethodSetProperties._Inventories_Single_Stub.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory>.Data _Inventories_Single;
            /// <summary>
            /// Backing storage for the Inventories_SingleOrDefault query method. It is reached only
            /// by ref through MethodSetProperties._Inventories_SingleOrDefault_Stub.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory>.Data _Inventories_SingleOrDefault;
            
            /// <summary>
            /// Runs once, before the first use of DetailsClass. Its job is to force the two
            /// property-name containers to initialize their static Entry fields.
            /// </summary>
            static DetailsClass()
            {
                // Reading one static field makes the runtime initialize all of MethodSetProperties
                // first. That is why Inventories_SingleOrDefault is created as well, even though
                // it is never read here. The local variable itself is unused.
                var d_Inventories_Single = MethodSetProperties.Inventories_Single;
                // Does the same for PropertySetProperties, so the Inventories Entry exists before
                // any instance of DetailsClass is used.
                var d_Inventories = PropertySetProperties.Inventories;
            }

            /// <summary>
            /// The instance constructor sets nothing; the backing fields start at their default
            /// values until a stub's callback writes to them through the ref.
            /// </summary>
            public DetailsClass()
            {
            }

            /// <summary>
            /// Typed view of base.Methods: MethodSet is the type argument given to DataServiceDetails.
            /// </summary>
            public new MethodSet Methods
            {
                get
                {
                    // No cast is needed because the base class is generic over MethodSet; the
                    // 'new' modifier only narrows the declared type for callers.
                    return base.Methods;
                }
            }
        
            /// <summary>
            /// Typed view of base.Properties: PropertySet is the type argument given to DataServiceDetails.
            /// </summary>
            public new PropertySet Properties
            {
                get
                {
                    // As with Methods, the base class's PropertySet type argument lets this return
                    // base.Properties with no cast.
                    return base.Properties;
                }
            }

            /// <summary>
            /// Implementation of the data source for <see cref="global::LightSwitchApplication.ApplicationData.Details.Methods"/>.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class MethodSet : DataServiceMethodSet<global::LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass>
            {
                /// <summary>
                ///  This constructor is for internal use only.
                /// </summary>
                public MethodSet()
                {
                }
            
                /// <summary>
                /// The result of the 'Inventories_Single' method.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory> Inventories_Single
                {
                    // Looked up on each read through GetItem with the static Entry as key; nothing
                    // is cached on MethodSet.
                    get
                    {
                        // The 'as' cast yields null instead of throwing when the item has another
                        // type. Inventories_Single relies on getting a non-null result here.
                        return this.GetItem(MethodSetProperties.Inventories_Single) as Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory>;
                    }
                }
            
                /// <summary>
                /// The result of the 'Inventories_SingleOrDefault' method.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory> Inventories_SingleOrDefault
                {
                    // Read in the same way as Inventories_Single, but with its own Entry as the
                    // key.
                    get
                    {
                        // A null result from this 'as' cast leads to a NullReferenceException in
                        // ApplicationData.Inventories_SingleOrDefault.
                        return this.GetItem(MethodSetProperties.Inventories_SingleOrDefault) as Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory>;
                    }
                }
            }
        
            /// <summary>
            /// Implementation of the data source for <see cref="global::LightSwitchApplication.ApplicationData.Details.Properties"/>.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class PropertySet : DataServicePropertySet<global::LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass>
            {
                /// <summary>
                ///  This constructor is for internal use only.
                /// </summary>
                public PropertySet()
                {
                }
            
                /// <summary>
                /// The 'Inventories' entity set property.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory> Inventories
                {
                    // Fetched on every read, keyed by the PropertySetProperties.Inventories Entry.
                    get
                    {
                        // An item of another type gives null here rather than an exception.
                        return this.GetItem(PropertySetProperties.Inventories) as Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory>;
                    }
                }
            }
        
            /// <summary>
            /// Container for <see cref="global::System.Reflection.BindingFlags.Static"/> property name values. For internal use only.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal class MethodSetProperties
            {
                /// <summary>
                /// Gives a caller access to one private field of a chosen DetailsClass without
                /// reflection. The caller supplies the callback c, the instance d and an opaque
                /// state object sf, and this method just forwards sf.
                /// </summary>
                static private void _Inventories_Single_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory>.Data> c, global::LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Passing the field by ref lets the callback both read and replace
                    // d._Inventories_Single in place. Passing a copy would lose any write.
                    c(d, ref d._Inventories_Single, sf);
                }
                
                /// <summary>
                /// The same pattern as _Inventories_Single_Stub, bound to the SingleOrDefault
                /// backing field instead.
                /// </summary>
                static private void _Inventories_SingleOrDefault_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory>.Data> c, global::LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // The ref targets d._Inventories_SingleOrDefault, so writes by the callback
                    // land on that instance's field.
                    c(d, ref d._Inventories_SingleOrDefault, sf);
                }
    
                /// <summary>
                /// The class holds only static members; this constructor creates an empty instance
                /// and sets nothing.
                /// </summary>
                public MethodSetProperties()
                {
                }

                /// <summary>
                /// Pairs the literal name with its stub. The literal matches the MethodSet property
                /// and the ApplicationData method of the same name. This static field is the key
                /// used by both MethodSet.Inventories_Single and the DetailsClass static
                /// constructor.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory>.Entry Inventories_Single = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory>.Entry(@"Inventories_Single", _Inventories_Single_Stub);
                /// <summary>
                /// Created in the same type initialization as Inventories_Single, which is why
                /// reading only that field in the DetailsClass static constructor is enough to
                /// create this one.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory>.Entry Inventories_SingleOrDefault = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory>.Entry(@"Inventories_SingleOrDefault", _Inventories_SingleOrDefault_Stub);
            }
        
            /// <summary>
            /// Container for <see cref="global::System.Reflection.BindingFlags.Static"/> property name values. For internal use only.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                /// <summary>
                /// Gives access to the Inventories backing field by ref. It follows the same
                /// callback, instance and state-object pattern as the method stubs.
                /// </summary>
                static private void _Inventories_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory>.Data> c, global::LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // The callback works directly on d._Inventories of the given DetailsClass
                    // instance.
                    c(d, ref d._Inventories, sf);
                }
    
                /// <summary>
                /// Holds only static members; constructing it sets nothing.
                /// </summary>
                public PropertySetProperties()
                {
                }

                /// <summary>
                /// The key used both by ApplicationData.Inventories through GetValue and by
                /// PropertySet.Inventories through GetItem. Its name literal matches those property
                /// names.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory>.Entry Inventories = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Inventory>.Entry(@"Inventories", _Inventories_Stub);
            }
        }
    }

    /// <summary>
    /// Actual implementation class for 'Microsoft.LightSwitch.DesignerDataSource, ApplicationDataService'.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public sealed class ApplicationDataService : LightSwitchApplication.ApplicationData
    {
        /// <summary>
        /// Adds nothing to construction beyond the ApplicationData base constructor.
        /// </summary>
        [DebuggerNonUserCode()]
        public ApplicationDataService() : 
                base()
        {
        }

        /// <summary>
        /// Hides the inherited Application member with this application's concrete type. Being
        /// private, it is visible only to code inside ApplicationDataService.
        /// </summary>
        [DebuggerNonUserCode()]
        private new LightSwitchApplication.Application Application
        {
            get
            {
                // Returns the static current application, not a value stored on this service
                // instance.
                return global::LightSwitchApplication.Application.Current;
            }
        }

        /// <summary>
        /// Gives code inside this class a typed DataWorkspace.
        /// </summary>
        [DebuggerNonUserCode()]
        private new LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                // An explicit cast, so it throws InvalidCastException if the details workspace is
                // of another type.
                return (global::LightSwitchApplication.DataWorkspace)base.Details.DataWorkspace;
            }
        }

        /// <summary>
        /// Implementation details for <see cref="global::LightSwitchApplication.ApplicationDataService"/>.
        /// </summary>
        [DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static class DetailsClass
        {
            /// <summary>
            /// Holds the Inventories entry; the static constructor assigns it once.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            static readonly global::Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<global::LightSwitchApplication.ApplicationDataService, global::LightSwitchApplication.Inventory> __InventoriesEntry;
            /// <summary>
            /// Holds the SaveChanges operation entry, assigned once in the static constructor.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            static readonly global::Microsoft.LightSwitch.Details.Framework.Server.OperationEntry<global::LightSwitchApplication.ApplicationDataService> __SaveChangesEntry;
            /// <summary>
            /// Holds the query entry that carries the three query hooks, assigned once in the
            /// static constructor.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            static readonly global::Microsoft.LightSwitch.Details.Framework.Server.QueryEntry<global::LightSwitchApplication.ApplicationDataService> ___QueryEntry;
            
            /// <summary>
            /// Runs once per process, before the class is first used. It binds each hook method
            /// below to its entry as a delegate.
            /// </summary>
            static DetailsClass()
            {
                // Arguments are positional. They are the set name, the four permission checks
                // (insert, update, delete, read), then the six paired before and after hooks for
                // insert, update and delete, then validation and the filter. Swapping two
                // delegates with the same signature would still compile.
                __InventoriesEntry = new Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Inventory>("Inventories", __Inventories_CanInsert, __Inventories_CanUpdate, __Inventories_CanDelete, __Inventories_CanRead, __Inventories_Inserting, __Inventories_Inserted, __Inventories_Updating, __Inventories_Updated, __Inventories_Deleting, __Inventories_Deleted, __Inventories_Validate, __Inventories_Filter);
                // The order here is the execute check, then the executing, executed and failed
                // hooks.
                __SaveChangesEntry = new Microsoft.LightSwitch.Details.Framework.Server.OperationEntry<LightSwitchApplication.ApplicationDataService>("SaveChanges", __SaveChanges_CanExecute, __SaveChanges_Executing, __SaveChanges_Executed, __SaveChanges_Failed);
                // Registers the hooks for query execution, completion and failure.
                ___QueryEntry = new Microsoft.LightSwitch.Details.Framework.Server.QueryEntry<LightSwitchApplication.ApplicationDataService>(__Query_Executing, __Query_Executed, __Query_Failed);
            }

            /// <summary>
            /// Always returns true, so this check allows every insert regardless of d.
            /// </summary>
            private static bool __Inventories_CanInsert(global::LightSwitchApplication.ApplicationDataService d)
            {
                return true;
            }
            /// <summary>
            /// Always returns true; no update is refused here.
            /// </summary>
            private static bool __Inventories_CanUpdate(global::LightSwitchApplication.ApplicationDataService d)
            {
                return true;
            }
            /// <summary>
            /// Always returns true; no delete is refused here.
            /// </summary>
            private static bool __Inventories_CanDelete(global::LightSwitchApplication.ApplicationDataService d)
            {
                return true;
            }
            /// <summary>
            /// Always returns true; reads are never refused here.
            /// </summary>
            private static bool __Inventories_CanRead(global::LightSwitchApplication.ApplicationDataService d)
            {
                return true;
            }
            /// <summary>
            /// Receives the service and the entity about to be inserted, but leaves both unchanged.
            /// </summary>
            private static void __Inventories_Inserting(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Inventory e)
            {
            }
            /// <summary>
            /// Does nothing after an insert.
            /// </summary>
            private static void __Inventories_Inserted(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Inventory e)
            {
            }
            /// <summary>
            /// Does nothing before an update.
            /// </summary>
            private static void __Inventories_Updating(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Inventory e)
            {
            }
            /// <summary>
            /// Does nothing after an update.
            /// </summary>
            private static void __Inventories_Updated(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Inventory e)
            {
            }
            /// <summary>
            /// Does nothing before a delete.
            /// </summary>
            private static void __Inventories_Deleting(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Inventory e)
            {
            }
            /// <summary>
            /// Does nothing after a delete.
            /// </summary>
            private static void __Inventories_Deleted(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Inventory e)
            {
            }
            /// <summary>
            /// Adds nothing to the results builder r, so this method reports no errors for any
            /// Inventory.
            /// </summary>
            private static void __Inventories_Validate(global::LightSwitchApplication.ApplicationDataService d, global::LightSwitchApplication.Inventory e, Microsoft.LightSwitch.EntitySetValidationResultsBuilder r)
            {
            }
            /// <summary>
            /// Returns a predicate expression on Inventory when one is given.
            /// </summary>
            private static System.Linq.Expressions.Expression<System.Func<global::LightSwitchApplication.Inventory, bool>> __Inventories_Filter(global::LightSwitchApplication.ApplicationDataService d)
            {
                // Returns null, so no filter expression is supplied for Inventories.
                return null;
            }
            /// <summary>
            /// Receives the result computed so far as r.
            /// </summary>
            private static bool __SaveChanges_CanExecute(global::LightSwitchApplication.ApplicationDataService d, bool r)
            {
                // Returns r unchanged, so this hook neither grants nor refuses SaveChanges on its
                // own.
                return r;
            }
            /// <summary>
            /// Ignores args and runs nothing before SaveChanges.
            /// </summary>
            private static void __SaveChanges_Executing(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            /// <summary>
            /// Does nothing after SaveChanges succeeds.
            /// </summary>
            private static void __SaveChanges_Executed(global::LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            /// <summary>
            /// Receives the exception ex but does not handle or rethrow it.
            /// </summary>
            private static void __SaveChanges_Failed(global::LightSwitchApplication.ApplicationDataService d, object[] args, System.Exception ex)
            {
            }
            /// <summary>
            /// Leaves the query descriptor unchanged before execution.
            /// </summary>
            private static void __Query_Executing(global::LightSwitchApplication.ApplicationDataService d, global::Microsoft.LightSwitch.QueryExecutingDescriptor queryDescriptor)
            {
            }
            /// <summary>
            /// Does nothing with the descriptor after a query runs.
            /// </summary>
            private static void __Query_Executed(global::LightSwitchApplication.ApplicationDataService d, global::Microsoft.LightSwitch.QueryExecutedDescriptor queryDescriptor)
            {
            }
            /// <summary>
            /// Does nothing with the failure descriptor.
            /// </summary>
            private static void __Query_Failed(global::LightSwitchApplication.ApplicationDataService d, global::Microsoft.LightSwitch.QueryExecuteFailedDescriptor queryDescriptor)
            {
            }
        }
    }
}
