// Stand-in for the application framework (not the real one): data workspaces, data services, entity
// sets and entities, carried through to the Entity Framework object context of the generated data
// service implementation, calling the hooks that the generated DetailsClass types registered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework.Server;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.ServerGenerated;

namespace Microsoft.LightSwitch
{
    public interface IDataService : IDisposable
    {
        IDataServiceDetails Details { get; }
    }

    public interface IDataWorkspace : IDisposable
    {
    }

    /// <summary>Collects the errors that validation hooks report; any error refuses the save.</summary>
    public class EntityValidationResultsBuilder
    {
        internal readonly List<string> Errors = new List<string>();

        /// <summary>
        /// This stub keeps only plain messages, and any one of them refuses the whole save.
        /// LightSwitch's builder records errors through AddPropertyError and AddEntityError, tied
        /// to a property or to the entity.
        /// </summary>
        public void AddError(string message) => Errors.Add(message);
    }

    public class EntitySetValidationResultsBuilder : EntityValidationResultsBuilder
    {
    }

    /// <summary>
    /// These descriptors carry nothing in this stub, so the Executing, Executed and failure hooks
    /// learn nothing about the query or its error. In LightSwitch the descriptors describe the
    /// query and, on failure, hold the exception.
    /// </summary>
    public class QueryExecutingDescriptor { }
    public class QueryExecutedDescriptor { }
    public class QueryExecuteFailedDescriptor { }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementationHost
    {
        void RaisePropertyChanged(string propertyName);
    }

    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }
        void Initialize(IEntityImplementationHost host);
    }

    public interface IDataServiceImplementation : IDisposable
    {
        ObjectContext ObjectContext { get; }
        IEntityImplementation CreateEntityImplementation<T>();
    }

    public interface IDataServiceFactory
    {
        TDataService CreateDataService<TDataService>(IDataWorkspace dataWorkspace) where TDataService : class, IDataService;
    }

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }
}

namespace Microsoft.LightSwitch.Framework
{
    /// <summary>An entity set of a data service, read from and written to its object context.</summary>
    public class EntitySet<TEntity> : Base.ObjectWithDetails<EntitySet<TEntity>, EntitySetDetails<TEntity>>, IEnumerable<TEntity>
        where TEntity : class
    {
        internal EntitySet(IDataService dataService, IDataServiceImplementation implementation, string name)
        {
            Details = new EntitySetDetails<TEntity> { DataService = dataService, Implementation = implementation, Name = name };
        }

        ObjectContext Context => Details.Implementation.ObjectContext;

        public TEntity AddNew()
        {
            var entityEntry = DetailsEntry.Find(typeof(TEntity), null);
            var implementation = Details.Implementation.CreateEntityImplementation<TEntity>();
            var entity = Wrap(implementation);
            Context.AddObject(Details.Name, implementation);
            entityEntry.Call(1, entity);
            return entity;
        }

        public IEnumerator<TEntity> GetEnumerator() => Query(null).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>The stored entities that pass the Filter hook and the predicate, built on the implementation type.</summary>
        internal List<TEntity> Query(Func<ParameterExpression, Expression> predicate)
        {
            var dataService = Details.DataService;
            var hooks = DetailsEntry.Find(dataService.GetType(), Details.Name);
            var queryHooks = DetailsEntry.Find(dataService.GetType(), null);
            if (hooks?.Call((int)SetHook.CanRead, dataService) is false)
                throw new UnauthorizedAccessException($"Reading {Details.Name} is not allowed.");
            queryHooks?.Call((int)OperationHook.Executing, dataService, new QueryExecutingDescriptor());
            try
            {
                var type = ServerApplication.Instance.TypeMapping.GetImplementationType(typeof(TEntity));
                var source = (IQueryable)typeof(ObjectContext).GetMethod(nameof(ObjectContext.CreateObjectSet), new[] { typeof(string) })
                    .MakeGenericMethod(type).Invoke(Context, new object[] { Details.Name });
                var parameter = Expression.Parameter(type);
                var filter = (LambdaExpression)hooks?.Call((int)SetHook.Filter, dataService);
                foreach (var body in new[] { filter == null ? null : new Retarget(filter.Parameters[0], parameter).Visit(filter.Body), predicate?.Invoke(parameter) })
                {
                    if (body != null)
                        source = source.Provider.CreateQuery(Expression.Call(typeof(Queryable), nameof(Queryable.Where), new[] { type },
                            source.Expression, Expression.Quote(Expression.Lambda(body, parameter))));
                }
                var result = ((IEnumerable)source).Cast<IEntityImplementation>().Select(Wrap).ToList();
                queryHooks?.Call((int)OperationHook.Executed, dataService, new QueryExecutedDescriptor());
                return result;
            }
            catch (Exception) when (queryHooks != null)
            {
                queryHooks.Call((int)OperationHook.Failed, dataService, new QueryExecuteFailedDescriptor());
                throw;
            }
        }

        /// <summary>The entity that hosts an implementation entity, made through the CreateNew hook the first time.</summary>
        TEntity Wrap(IEntityImplementation implementation)
        {
            if (implementation.Host is TEntity known)
                return known;
            var entity = (TEntity)DetailsEntry.Find(typeof(TEntity), null).Call(0, this);
            ((IEntityHost)entity).Attach(implementation);
            return entity;
        }

        /// <summary>Moves a filter written on the entity type onto the implementation type, property by name.</summary>
        sealed class Retarget : ExpressionVisitor
        {
            readonly ParameterExpression from, to;

            public Retarget(ParameterExpression from, ParameterExpression to)
            {
                this.from = from;
                this.to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node) => node == from ? to : node;

            protected override Expression VisitMember(MemberExpression node) =>
                node.Expression == from ? Expression.Property(to, node.Member.Name) : base.VisitMember(node);
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class ObjectWithDetails<TObject, TDetails>
    {
        public TDetails Details { get; internal set; }
    }

    public abstract class EntityObject<TEntity, TDetails> : ObjectWithDetails<TEntity, TDetails>, IEntityHost, INotifyPropertyChanged
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal readonly EntitySet<TEntity> CreatingSet;

        protected EntityObject(EntitySet<TEntity> entitySet)
        {
            CreatingSet = entitySet;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Marks the entity for deletion by the next SaveChanges.</summary>
        public void Delete()
        {
            Details.EntitySet.Details.Implementation.ObjectContext.DeleteObject(Details.Implementation);
        }

        string IEntityHost.EntitySetName => Details.EntitySet.Details.Name;

        void IEntityHost.Attach(IEntityImplementation implementation)
        {
            Details.Implementation = implementation;
            implementation.Initialize(this);
        }

        void IEntityHost.Validate(EntityValidationResultsBuilder results)
        {
            foreach (var property in DetailsEntry.All(typeof(TDetails)))
                property.Call((int)PropertyHook.Validate, this, results);
        }

        void IEntityImplementationHost.RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public abstract class DataService<TDataService, TDetails> : ObjectWithDetails<TDataService, TDetails>, IDataService
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        protected DataService()
        {
            Details = new TDetails { DataService = (TDataService)this };
        }

        IDataServiceDetails IDataService.Details => Details;

        /// <summary>
        /// Saves the object context's changes, calling the SaveChanges and entity set hooks at their
        /// points; a false Can* answer or a validation error refuses the save.
        /// </summary>
        public void SaveChanges()
        {
            var operation = DetailsEntry.Find(GetType(), nameof(SaveChanges));
            var arguments = new object[0];
            if (operation?.Call((int)OperationHook.CanExecute, this, true) is false)
                throw new UnauthorizedAccessException("SaveChanges is not allowed.");
            operation?.Call((int)OperationHook.Executing, this, arguments);
            try
            {
                var context = Details.Implementation.ObjectContext;
                var changes = context.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Modified | EntityState.Deleted)
                    .Select(e => (State: e.State, Kind: e.State == EntityState.Added ? 0 : e.State == EntityState.Modified ? 1 : 2,
                        Entity: (IEntityHost)((IEntityImplementation)e.Entity).Host))
                    .ToList();
                foreach (var (state, kind, entity) in changes)
                {
                    var hooks = DetailsEntry.Find(GetType(), entity.EntitySetName);
                    if (hooks?.Call((int)SetHook.CanInsert + kind, this) is false)
                        throw new UnauthorizedAccessException($"{state} on {entity.EntitySetName} is not allowed.");
                    // In this stub a Deleted change (kind 2) skips both the entity set's Validate
                    // hook and the entity's property validation. LightSwitch also runs the entity
                    // set's Validate for entities being deleted, which is where a deletion can be
                    // refused with an error.
                    if (kind < 2)
                    {
                        var results = new EntitySetValidationResultsBuilder();
                        hooks?.Call((int)SetHook.Validate, this, entity, results);
                        entity.Validate(results);
                        if (results.Errors.Count > 0)
                            throw new ValidationException(string.Join(" ", results.Errors));
                    }
                    hooks?.Call((int)SetHook.Inserting + 2 * kind, this, entity);
                }
                context.SaveChanges();
                foreach (var (_, kind, entity) in changes)
                    DetailsEntry.Find(GetType(), entity.EntitySetName)?.Call((int)SetHook.Inserted + 2 * kind, this, entity);
                operation?.Call((int)OperationHook.Executed, this, arguments);
            }
            catch (Exception e) when (operation != null)
            {
                operation.Call((int)OperationHook.Failed, this, arguments, e);
                throw;
            }
        }

        public void Dispose() => Details.Implementation?.Dispose();
    }

    public abstract class DataWorkspace<TWorkspace, TDetails> : ObjectWithDetails<TWorkspace, TDetails>, IDataWorkspace
        where TWorkspace : DataWorkspace<TWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TWorkspace, TDetails>, new()
    {
        protected DataWorkspace()
        {
            Details = new TDetails { Workspace = (TWorkspace)this };
        }

        public void Dispose()
        {
            Details.DataServices.ForEach(s => s.Dispose());
            Details.DataServices.Clear();
        }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    /// <summary>The endpoint of a data service: serves a request with a workspace of a new server context.</summary>
    public abstract class DataService<TObjectContext> where TObjectContext : ObjectContext
    {
        protected abstract IDataService GetDataService(IDataWorkspace dataWorkspace);

        /// <summary>
        /// In this stub a request is a delegate run in-process against the data service of a fresh
        /// context's workspace, and LightSwitch's endpoint serves its data as OData over HTTP. The
        /// context and its object context are disposed as soon as the delegate returns, so the
        /// delegate must have materialized its result by then, as Program's Serve does by returning
        /// strings.
        /// </summary>
        public TResult Execute<TResult>(Func<IDataService, TResult> request)
        {
            using (var context = ServerApplicationContext.CreateContext())
                return request(GetDataService(context.DataWorkspace));
        }
    }

    public abstract class DataServiceImplementation<TObjectContext> : IDataServiceImplementation where TObjectContext : ObjectContext
    {
        TObjectContext objectContext;
        bool createDatabase;

        protected DataServiceImplementation(IDataService dataService)
        {
        }

        /// <summary>The object context, made on first use; its database is created if asked for and missing.</summary>
        public TObjectContext ObjectContext
        {
            get
            {
                if (objectContext == null)
                {
                    objectContext = CreateObjectContext();
                    if (createDatabase && !objectContext.DatabaseExists())
                        objectContext.CreateDatabase();
                }
                return objectContext;
            }
        }

        ObjectContext IDataServiceImplementation.ObjectContext => ObjectContext;

        protected abstract TObjectContext CreateObjectContext();

        protected virtual object CreateObject(Type type) => Activator.CreateInstance(type);

        protected abstract IEntityImplementation CreateEntityImplementation<T>();

        IEntityImplementation IDataServiceImplementation.CreateEntityImplementation<T>() => CreateEntityImplementation<T>();

        /// <summary>An entity connection string over the named connection string of the configuration.</summary>
        protected string GetEntityConnectionString(string connectionStringName, string metadata, string providerName, bool createDatabase)
        {
            this.createDatabase = createDatabase;
            return new EntityConnectionStringBuilder
            {
                Metadata = metadata,
                Provider = providerName,
                ProviderConnectionString = ConfigurationManager.ConnectionStrings[connectionStringName].ConnectionString,
            }.ToString();
        }

        public void Dispose() => objectContext?.Dispose();
    }

    public abstract class DataServiceFactory : IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType) =>
            throw new NotSupportedException(dataServiceType.FullName);

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService) =>
            throw new NotSupportedException(typeof(TDataService).FullName);

        TDataService IDataServiceFactory.CreateDataService<TDataService>(IDataWorkspace dataWorkspace)
        {
            var dataService = (TDataService)CreateDataService(typeof(TDataService));
            ((IDataServiceSetup)dataService.Details).Setup(dataWorkspace, CreateDataServiceImplementation(dataService));
            return dataService;
        }
    }
}
