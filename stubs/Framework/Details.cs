// Stand-in for the application framework (not the real one): the "details" that generated DetailsClass
// types build on. Their static constructors build entries that keep the generated hooks; GetItem on a
// property or method set gives the instance's item for an entry, made once and kept in its Data field.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Data.Entity.Core.Objects.DataClasses;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Framework.Server;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.Details
{
    /// <summary>
    /// An entry that a generated DetailsClass registers for its owner type, with the hooks it was given.
    /// </summary>
    public abstract class DetailsEntry
    {
        static readonly Dictionary<Type, List<DetailsEntry>> registered = new Dictionary<Type, List<DetailsEntry>>();

        internal readonly Delegate[] Hooks;

        protected DetailsEntry(Type owner, string name, params Delegate[] hooks)
        {
            Name = name;
            Hooks = hooks;
            lock (registered)
            {
                if (!registered.TryGetValue(owner, out var entries))
                    registered.Add(owner, entries = new List<DetailsEntry>());
                entries.Add(this);
            }
        }

        public string Name { get; }

        /// <summary>The owner's entries; runs its DetailsClass static constructor first, which nothing else may reference.</summary>
        internal static List<DetailsEntry> All(Type owner)
        {
            var details = owner.GetNestedType("DetailsClass");
            if (details != null)
                RuntimeHelpers.RunClassConstructor(details.TypeHandle);
            lock (registered)
                return registered.TryGetValue(owner, out var entries) ? entries.ToList() : new List<DetailsEntry>();
        }

        internal static DetailsEntry Find(Type owner, string name) => All(owner).FirstOrDefault(e => e.Name == name);

        internal object Call(int hook, params object[] args)
        {
            try
            {
                return Hooks[hook]?.DynamicInvoke(args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Throw(e.InnerException);
                throw;
            }
        }

        internal virtual object GetItem(object details) => throw new NotSupportedException(Name);
    }

    /// <summary>A property, command or method set of a details instance.</summary>
    public abstract class DetailsSet
    {
        internal object Details;

        protected object GetItem(DetailsEntry entry) => entry.GetItem(Details);

        internal static TSet Create<TSet>(ref TSet set, object details) where TSet : DetailsSet, new()
        {
            return set ?? (set = new TSet { Details = details });
        }
    }

    public interface IDataServiceDetails
    {
        IDataWorkspace DataWorkspace { get; }
    }

    internal interface IDataServiceSetup
    {
        void Setup(IDataWorkspace dataWorkspace, IDataServiceImplementation implementation);
    }

    /// <summary>What the framework asks of an entity object; the entity is also its implementation's host.</summary>
    internal interface IEntityHost : IEntityImplementationHost
    {
        string EntitySetName { get; }
        void Attach(IEntityImplementation implementation);
        void Validate(EntityValidationResultsBuilder results);
    }

    /// <summary>Indexes of the entity set hooks, in the order that EntitySetEntry takes them.</summary>
    internal enum SetHook { CanInsert, CanUpdate, CanDelete, CanRead, Inserting, Inserted, Updating, Updated, Deleting, Deleted, Validate, Filter }

    /// <summary>Indexes of the operation hooks; a query entry has no CanExecute.</summary>
    internal enum OperationHook { CanExecute, Executing, Executed, Failed }

    /// <summary>Indexes of the storage property hooks.</summary>
    internal enum PropertyHook { ComputeIsReadOnly, Validate, GetImplementationValue, SetImplementationValue, OnValueChanged }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object state);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails details, object state);

    /// <summary>An item of a details instance, kept in the Data field that its entry's stub hands over by ref.</summary>
    public abstract class DetailsItem<TDetails, TItem> where TItem : DetailsItem<TDetails, TItem>, new()
    {
        internal TDetails Details;
        internal Entry ItemEntry;

        public struct Data
        {
            internal TItem Item;
        }

        public class Entry : DetailsEntry
        {
            readonly DetailsStub<TDetails, Data> stub;

            public Entry(string name, DetailsStub<TDetails, Data> stub, params Delegate[] hooks)
                : base(typeof(TDetails), name, hooks)
            {
                this.stub = stub;
            }

            internal TItem Get(TDetails details)
            {
                TItem item = null;
                stub((TDetails d, ref Data data, object state) =>
                    item = data.Item ?? (data.Item = new TItem { Details = d, ItemEntry = this }), details, null);
                return item;
            }

            internal override object GetItem(object details) => Get((TDetails)details);
        }
    }

    public abstract class BusinessDetails<TEntity, TDetails>
    {
        public static DateTime ClearDateTimeKind(DateTime value) => DateTime.SpecifyKind(value, DateTimeKind.Unspecified);
    }

    public abstract class EntityDetails<TEntity, TDetails> : BusinessDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        public TEntity Entity { get; private set; }
        public EntitySet<TEntity> EntitySet { get; private set; }
        internal abstract IEntityImplementation Implementation { get; set; }

        public static void Initialize(TEntity entity)
        {
            entity.Details = new TDetails { Entity = entity, EntitySet = entity.CreatingSet };
        }

        public static T GetValue<T>(TEntity entity, EntityStorageProperty<TEntity, TDetails, T>.Entry entry)
        {
            return ((Func<TDetails, T>)entry.Hooks[(int)PropertyHook.GetImplementationValue])(entity.Details);
        }

        public static void SetValue<T>(TEntity entity, EntityStorageProperty<TEntity, TDetails, T>.Entry entry, T value)
        {
            if ((bool)entry.Call((int)PropertyHook.ComputeIsReadOnly, entity))
                throw new InvalidOperationException($"{entry.Name} is read-only.");
            ((Action<TDetails, T>)entry.Hooks[(int)PropertyHook.SetImplementationValue])(entity.Details, value);
            entry.Call((int)PropertyHook.OnValueChanged, entity);
        }

        /// <summary>The entity type's CreateNew, Created and AllowSaveWithErrors hooks.</summary>
        public class Entry : DetailsEntry
        {
            /// <summary>
            /// The third hook, AllowSaveWithErrors, is stored but never called by this stub, so
            /// SaveChanges refuses any entity with a validation error. In LightSwitch a true answer
            /// from that hook lets the entity be saved despite its errors.
            /// </summary>
            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
                : base(typeof(TEntity), null, createNew, created, allowSaveWithErrors)
            {
            }
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
        where TImplementation : class, IEntityImplementation
        where TPropertySet : DetailsSet, new()
        where TCommandSet : DetailsSet, new()
        where TMethodSet : DetailsSet, new()
    {
        TPropertySet properties;
        TCommandSet commands;
        TMethodSet methods;

        public TImplementation ImplementationEntity { get; private set; }

        internal override IEntityImplementation Implementation
        {
            get => ImplementationEntity;
            set => ImplementationEntity = (TImplementation)value;
        }

        public TPropertySet Properties => DetailsSet.Create(ref properties, this);
        public TCommandSet Commands => DetailsSet.Create(ref commands, this);
        public TMethodSet Methods => DetailsSet.Create(ref methods, this);
    }

    public class EntityPropertySet<TEntity, TDetails> : DetailsSet { }

    public abstract class DataServiceDetails<TDataService, TDetails> : IDataServiceDetails, IDataServiceSetup
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        internal TDataService DataService;
        internal IDataServiceImplementation Implementation;

        public IDataWorkspace DataWorkspace { get; private set; }

        void IDataServiceSetup.Setup(IDataWorkspace dataWorkspace, IDataServiceImplementation implementation)
        {
            DataWorkspace = dataWorkspace;
            Implementation = implementation;
        }

        public static EntitySet<TEntity> GetValue<TEntity>(TDataService dataService, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>.Entry entry)
            where TEntity : class
        {
            return entry.Get(dataService.Details).Value;
        }
    }

    public abstract class DataServiceDetails<TDataService, TDetails, TPropertySet, TMethodSet> : DataServiceDetails<TDataService, TDetails>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TPropertySet : DetailsSet, new()
        where TMethodSet : DetailsSet, new()
    {
        TPropertySet properties;
        TMethodSet methods;

        public TPropertySet Properties => DetailsSet.Create(ref properties, this);
        public TMethodSet Methods => DetailsSet.Create(ref methods, this);
    }

    public class DataServicePropertySet<TDataService, TDetails> : DetailsSet { }
    public class DataServiceMethodSet<TDataService, TDetails> : DetailsSet { }

    public abstract class DataWorkspaceDetails<TWorkspace, TDetails>
        where TWorkspace : DataWorkspace<TWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TWorkspace, TDetails>, new()
    {
        internal TWorkspace Workspace;
        internal readonly List<IDataService> DataServices = new List<IDataService>();

        public static TDataService GetValue<TDataService>(TWorkspace workspace, DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TDataService>.Entry entry)
            where TDataService : class, IDataService
        {
            return entry.Get(workspace.Details).Value;
        }
    }

    public abstract class DataWorkspaceDetails<TWorkspace, TDetails, TPropertySet> : DataWorkspaceDetails<TWorkspace, TDetails>
        where TWorkspace : DataWorkspace<TWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TWorkspace, TDetails>, new()
        where TPropertySet : DetailsSet, new()
    {
        TPropertySet properties;

        public TPropertySet Properties => DetailsSet.Create(ref properties, this);
    }

    public class DataWorkspacePropertySet<TWorkspace, TDetails> : DetailsSet { }

    public class MethodInvocation<TDataService, TDetails, TResult>
    {
        readonly Func<TResult> execute;

        internal MethodInvocation(Func<TResult> execute)
        {
            this.execute = execute;
        }

        public TResult Execute() => execute();
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    using Microsoft.LightSwitch.Details.Framework.Base;

    /// <summary>A stored property of an entity: its value lives in the implementation entity.</summary>
    public class EntityStorageProperty<TEntity, TDetails, T> : DetailsItem<TDetails, EntityStorageProperty<TEntity, TDetails, T>>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        public new class Entry : DetailsItem<TDetails, EntityStorageProperty<TEntity, TDetails, T>>.Entry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly,
                Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, T> getImplementationValue,
                Action<TDetails, T> setImplementationValue, Action<TEntity> onValueChanged)
                : base(name, stub, computeIsReadOnly, validate, getImplementationValue, setImplementationValue, onValueChanged)
            {
            }
        }
    }

    public class EntityCommandSet<TEntity, TDetails> : DetailsSet { }
    public class EntityMethodSet<TEntity, TDetails> : DetailsSet { }

    public class EntitySetDetails<TEntity>
    {
        public IDataService DataService { get; internal set; }
        internal IDataServiceImplementation Implementation;
        internal string Name;
    }

    /// <summary>A data service's entity set, made once per data service.</summary>
    public class DataServiceEntitySetProperty<TDataService, TDetails, TEntity> : DetailsItem<TDetails, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TEntity : class
    {
        EntitySet<TEntity> value;

        internal EntitySet<TEntity> Value =>
            value ?? (value = new EntitySet<TEntity>(Details.DataService, Details.Implementation, ItemEntry.Name));
    }

    /// <summary>
    /// A query named EntitySet_Single or EntitySet_SingleOrDefault: the entity of that set whose key
    /// properties equal the arguments; a null argument matches none.
    /// </summary>
    public class CreateScalarQueryMethod<TDataService, TDetails, TEntity> : DetailsItem<TDetails, CreateScalarQueryMethod<TDataService, TDetails, TEntity>>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TEntity : class
    {
        public MethodInvocation<TDataService, TDetails, TEntity> CreateInvocation(object[] arguments)
        {
            return new MethodInvocation<TDataService, TDetails, TEntity>(() => Execute(arguments));
        }

        TEntity Execute(object[] arguments)
        {
            string name = ItemEntry.Name;
            int split = name.LastIndexOf('_');
            var set = (DataServiceEntitySetProperty<TDataService, TDetails, TEntity>)DetailsEntry.Find(typeof(TDetails), name.Substring(0, split)).GetItem(Details);
            var items = arguments.Contains(null) ? new List<TEntity>() : set.Value.Query(p => p.Type.GetProperties()
                .Where(k => k.GetCustomAttribute<EdmScalarPropertyAttribute>()?.EntityKeyProperty == true)
                .Select((k, i) => (Expression)Expression.Equal(Expression.Property(p, k), Expression.Constant(arguments[i], k.PropertyType)))
                .Aggregate(Expression.AndAlso));
            return name.Substring(split + 1) == "Single" ? items.Single() : items.SingleOrDefault();
        }
    }

    /// <summary>A workspace's data service, made once per workspace by the composed data service factory.</summary>
    public class DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TDataService> : DetailsItem<TDetails, DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TDataService>>
        where TWorkspace : DataWorkspace<TWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TWorkspace, TDetails>, new()
        where TDataService : class, IDataService
    {
        TDataService value;

        internal TDataService Value
        {
            get
            {
                if (value == null)
                {
                    value = ServerApplication.Instance.DataServiceFactory.CreateDataService<TDataService>(Details.Workspace);
                    Details.DataServices.Add(value);
                }
                return value;
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Server
{
    public class EntitySetEntry<TDataService, TEntity> : DetailsEntry
    {
        public EntitySetEntry(string name, Func<TDataService, bool> canInsert, Func<TDataService, bool> canUpdate,
            Func<TDataService, bool> canDelete, Func<TDataService, bool> canRead,
            Action<TDataService, TEntity> inserting, Action<TDataService, TEntity> inserted,
            Action<TDataService, TEntity> updating, Action<TDataService, TEntity> updated,
            Action<TDataService, TEntity> deleting, Action<TDataService, TEntity> deleted,
            Action<TDataService, TEntity, EntitySetValidationResultsBuilder> validate,
            Func<TDataService, Expression<Func<TEntity, bool>>> filter)
            : base(typeof(TDataService), name, canInsert, canUpdate, canDelete, canRead, inserting, inserted,
                updating, updated, deleting, deleted, validate, filter)
        {
        }
    }

    public class OperationEntry<TDataService> : DetailsEntry
    {
        public OperationEntry(string name, Func<TDataService, bool, bool> canExecute, Action<TDataService, object[]> executing,
            Action<TDataService, object[]> executed, Action<TDataService, object[], Exception> failed)
            : base(typeof(TDataService), name, canExecute, executing, executed, failed)
        {
        }
    }

    public class QueryEntry<TDataService> : DetailsEntry
    {
        /// <summary>
        /// In this stub a query entry has no CanExecute slot, since it passes null there, and no
        /// PreprocessQuery hook. LightSwitch queries can also be refused by CanExecute and reshaped
        /// by PreprocessQuery before they run.
        /// </summary>
        public QueryEntry(Action<TDataService, QueryExecutingDescriptor> executing, Action<TDataService, QueryExecutedDescriptor> executed,
            Action<TDataService, QueryExecuteFailedDescriptor> failed)
            : base(typeof(TDataService), null, null, executing, executed, failed)
        {
        }
    }
}
