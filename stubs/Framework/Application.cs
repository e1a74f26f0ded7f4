// Stand-in for the application framework (not the real one): the server application, its factory,
// its context, its module and its permissions, as the generated code in src/ derives from and calls them.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Framework.Server;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.ServerGenerated;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch
{
    public interface IModule
    {
    }

    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }

    public interface IApplication<TWorkspace>
    {
        TWorkspace CreateDataWorkspace();
    }
}

namespace Microsoft.LightSwitch.Threading
{
    /// <summary>The host's dispatcher for the application's logic.</summary>
    public interface IDispatcher
    {
    }
}

namespace Microsoft.LightSwitch.Server
{
    public interface IServerApplication : IModule
    {
        IServiceApplicationDefinition Definition { get; }
    }

    public interface IServerApplicationContext : IDisposable
    {
        IDataWorkspace DataWorkspace { get; }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated
{
    public interface IServerApplicationFactory
    {
        IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);
        IServerApplicationContext CreateContext();
    }

    public static class ServerApplicationContext
    {
        /// <summary>A new context from the factory that the host composed into the current application.</summary>
        public static IServerApplicationContext CreateContext()
        {
            return ServerApplication.Instance.ApplicationFactory.CreateContext();
        }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        protected abstract IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        public abstract IServerApplicationContext CreateContext();

        IServerApplication IServerApplicationFactory.CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            return CreateApplication(applicationDefinition, logicDispatcher);
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }
}

namespace Microsoft.LightSwitch.Framework.Server
{
    /// <summary>
    /// The application the host created last; the host composes the factories into it (MEF imports).
    /// </summary>
    public abstract class ServerApplication : IServerApplication
    {
        internal static ServerApplication Instance;

        [Import] internal IServerApplicationFactory ApplicationFactory;
        [Import] internal IDataServiceFactory DataServiceFactory;
        [Import] internal ITypeMappingProvider TypeMapping;

        protected ServerApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            Definition = applicationDefinition;
            Instance = this;
        }

        public IServiceApplicationDefinition Definition { get; }
    }

    public abstract class ServerApplication<TApplication, TDetails> : ServerApplication
        where TApplication : ServerApplication<TApplication, TDetails>
    {
        protected ServerApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
            : base(applicationDefinition, logicDispatcher)
        {
        }

        public static TApplication Current => Instance as TApplication;
    }

    public abstract class ServerApplication<TApplication, TDetails, TWorkspace> : ServerApplication<TApplication, TDetails>, IApplication<TWorkspace>
        where TApplication : ServerApplication<TApplication, TDetails>
        where TWorkspace : new()
    {
        protected ServerApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
            : base(applicationDefinition, logicDispatcher)
        {
        }

        public TWorkspace CreateDataWorkspace() => new TWorkspace();
    }

    /// <summary>A context on the current application with a workspace of its own; Dispose ends it.</summary>
    public abstract class ServerApplicationContextBase<TApplication, TWorkspace> : IServerApplicationContext
        where TApplication : class, IApplication<TWorkspace>
        where TWorkspace : class, IDataWorkspace
    {
        protected ServerApplicationContextBase()
        {
            Application = (TApplication)(object)ServerApplication.Instance;
            DataWorkspace = Application.CreateDataWorkspace();
        }

        public TApplication Application { get; }
        public TWorkspace DataWorkspace { get; private set; }
        IDataWorkspace IServerApplicationContext.DataWorkspace => DataWorkspace;

        public void Dispose()
        {
            DataWorkspace?.Dispose();
            DataWorkspace = null;
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public abstract class ApplicationDetails<TApplication, TDetails>
    {
        /// <summary>Runs the application's Initialized hook.</summary>
        public static void Initialize(TApplication application)
        {
            DetailsEntry.Find(typeof(TApplication), null)?.Call(0, application);
        }

        public class Entry : DetailsEntry
        {
            public Entry(Action<TApplication> initialized) : base(typeof(TApplication), null, initialized)
            {
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Server
{
    using Microsoft.LightSwitch.Details.Framework.Base;

    public abstract class ServerApplicationDetails<TApplication, TDetails> : ApplicationDetails<TApplication, TDetails>
    {
    }

    public abstract class ServerApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet> : ServerApplicationDetails<TApplication, TDetails>
        where TPropertySet : DetailsSet, new()
        where TCommandSet : DetailsSet, new()
        where TMethodSet : DetailsSet, new()
    {
        TPropertySet properties;
        TCommandSet commands;
        TMethodSet methods;

        public TPropertySet Properties => DetailsSet.Create(ref properties, this);
        public TCommandSet Commands => DetailsSet.Create(ref commands, this);
        public TMethodSet Methods => DetailsSet.Create(ref methods, this);
    }

    public class ServerApplicationPropertySet<TApplication, TDetails> : DetailsSet { }
    public class ServerApplicationCommandSet<TApplication, TDetails> : DetailsSet { }
    public class ServerApplicationMethodSet<TApplication, TDetails> : DetailsSet { }
}

namespace Microsoft.LightSwitch.Security
{
    /// <summary>The permissions that the application's model declares.</summary>
    public static class ApplicationPermissions
    {
        public static ReadOnlyCollection<string> AllPermissions =>
            new ReadOnlyCollection<string>(ServerApplication.Instance.Definition.Permissions.ToList());
    }
}
