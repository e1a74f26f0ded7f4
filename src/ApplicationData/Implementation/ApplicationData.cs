using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework;
using LightSwitchApplication;


namespace ApplicationData.Implementation
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[EdmEntityTypeAttribute(NamespaceName="LightSwitchApplication", Name="Inventory")]
	[System.Diagnostics.DebuggerNonUserCode()]
	public class Inventory : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject, global::LightSwitchApplication.Inventory.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Internal.IEntityImplementation
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new Inventory object.
		/// </summary>
		/// <param name="id">Initial value of the Id property.</param>
		/// <param name="rowVersion">Initial value of the RowVersion property.</param>
		/// <param name="itemName">Initial value of the ItemName property.</param>
		/// <param name="itemQuantity">Initial value of the ItemQuantity property.</param>
		/// <param name="itemLocation">Initial value of the ItemLocation property.</param>
		/// <param name="dateUpdated">Initial value of the DateUpdated property.</param>
		public static Inventory CreateInventory(int id, byte[] rowVersion, string itemName, int itemQuantity, string itemLocation, global::System.DateTime dateUpdated)
		{
			Inventory inventory = new Inventory();
			inventory.Id = id;
			inventory.RowVersion = rowVersion;
			inventory.ItemName = itemName;
			inventory.ItemQuantity = itemQuantity;
			inventory.ItemLocation = itemLocation;
			inventory.DateUpdated = dateUpdated;
			return inventory;
		}
		#endregion

		#region Primitive Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public int Id
		{
			get
			{
				return _Id;
			}
			set
			{
				if (_Id != value)
				{
					this.ReportPropertyChanging("Id");
					_Id = value;
					this.ReportPropertyChanged("Id");
				}
			}
		}
		private int _Id;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public byte[] RowVersion
		{
			get
			{
				return StructuralObject.GetValidValue(_RowVersion);
			}
			set
			{
				this.ReportPropertyChanging("RowVersion");
				_RowVersion = value;
				this.ReportPropertyChanged("RowVersion");
			}
		}
		private byte[] _RowVersion;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public string ItemName
		{
			get
			{
				return _ItemName;
			}
			set
			{
				this.ReportPropertyChanging("ItemName");
				_ItemName = value;
				this.ReportPropertyChanged("ItemName");
			}
		}
		private string _ItemName;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public int ItemQuantity
		{
			get
			{
				return _ItemQuantity;
			}
			set
			{
				this.ReportPropertyChanging("ItemQuantity");
				_ItemQuantity = value;
				this.ReportPropertyChanged("ItemQuantity");
			}
		}
		private int _ItemQuantity;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public string ItemLocation
		{
			get
			{
				return _ItemLocation;
			}
			set
			{
				this.ReportPropertyChanging("ItemLocation");
				_ItemLocation = value;
				this.ReportPropertyChanged("ItemLocation");
			}
		}
		private string _ItemLocation;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.DateTime DateUpdated
		{
			get
			{
				return _DateUpdated;
			}
			set
			{
				this.ReportPropertyChanging("DateUpdated");
				_DateUpdated = value;
				this.ReportPropertyChanged("DateUpdated");
			}
		}
		private global::System.DateTime _DateUpdated;

		#endregion

		#region Interface implementation

		Microsoft.LightSwitch.Internal.IEntityImplementationHost global::Microsoft.LightSwitch.Internal.IEntityImplementation.Host
		{
			get { return __host; }
		}
		void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
		{
			__host = host;
		}
		private Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (__host != null)
			{
				__host.RaisePropertyChanged(propertyName);
			}
		}

		#endregion
	}
}

namespace LightSwitchApplication
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
	[System.Diagnostics.DebuggerNonUserCode()]
	public sealed class 
		DataWorkspace : global::Microsoft.LightSwitch.Framework.Base.DataWorkspace<DataWorkspace, DataWorkspace.DetailsClass>
	{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
		[System.Diagnostics.DebuggerNonUserCode()]
		public ApplicationDataService ApplicationData
		{
			get
			{
				return global::Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<DataWorkspace, DataWorkspace.DetailsClass>.GetValue<ApplicationDataService>(this, DetailsClass.PropertySetProperties.ApplicationData);
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Diagnostics.DebuggerNonUserCode()]
		public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<DataWorkspace, DataWorkspace.DetailsClass, DataWorkspace.DetailsClass.PropertySet>
		{
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationDataService>.Data _ApplicationData;

			static DetailsClass()
			{
				DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationDataService>.Entry applicationDataEntry = PropertySetProperties.ApplicationData;
			}

			public new PropertySet Properties
			{
				get
				{
					return base.Properties;
				}
			}

			[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.DataWorkspacePropertySet<DataWorkspace, DataWorkspace.DetailsClass>
			{
				public DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationDataService> ApplicationData
				{
					get
					{
						return base.GetItem(PropertySetProperties.ApplicationData) as DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationDataService>;
					}
				}
			}

			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
			[System.Diagnostics.DebuggerNonUserCode()]
			internal class PropertySetProperties
			{
				private static void _ApplicationData_Stub(DetailsCallback<DetailsClass, DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationDataService>.Data> callback, DetailsClass details, object state)
				{
					callback(details, ref details._ApplicationData, state);
				}

				[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
				public static readonly DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationDataService>.Entry ApplicationData = new DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationDataService>.Entry("ApplicationData", new DetailsStub<DetailsClass, DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationDataService>.Data>(_ApplicationData_Stub));
			}
		}
	}
}

#region Implementation namespaces

namespace LightSwitchApplication.Implementation
{
	/// <summary>
	/// Data service wrapper Class for ApplicationData SQL data source.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
	[System.Diagnostics.DebuggerNonUserCode()]
	public class ApplicationDataDataService : Microsoft.LightSwitch.ServerGenerated.Implementation.DataService<global::ApplicationData.Implementation.ApplicationDataObjectContext>
	{

		/// <summary>
		/// Constructor
		/// </summary>
		public ApplicationDataDataService()
		{
		}

		/// <summary>
		/// Gets the data service.
		/// </summary>
		/// <param name="dataWorkspace">The data workspace.</param>
		/// <returns>Data Service</returns>
		protected override Microsoft.LightSwitch.IDataService GetDataService(Microsoft.LightSwitch.IDataWorkspace dataWorkspace)
		{
			return ((LightSwitchApplication.DataWorkspace)dataWorkspace).ApplicationData;
		}
	}

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
	[System.Diagnostics.DebuggerNonUserCode()]
	public class ApplicationDataServiceImplementation : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation<global::ApplicationData.Implementation.ApplicationDataObjectContext>
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="ApplicationDataServiceImplementation"/> class.
		/// </summary>
		/// <param name="dataService">The data service.</param>
		public ApplicationDataServiceImplementation(Microsoft.LightSwitch.IDataService dataService) : base(dataService)
		{
		}

		/// <summary>
		/// Creates the object.
		/// </summary>
		/// <param name="type">The type.</param>
		/// <returns></returns>
		protected override object CreateObject(Type type)
		{
			if (type == typeof(global::ApplicationData.Implementation.Inventory))
			{ 
				return new global::ApplicationData.Implementation.Inventory();
			}
			else
			{
				return base.CreateObject(type);
			}
		}

		/// <summary>
		/// Creates the object context.
		/// </summary>
		/// <returns></returns>
		protected override global::ApplicationData.Implementation.ApplicationDataObjectContext CreateObjectContext()
		{
			string appName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

			// Edm File List
			string edmFilesLocation =
				"res://" + appName + "/ApplicationData.csdl|res://" + appName + "/ApplicationData.ssdl|res://" + appName + "/ApplicationData.msl"; // For embedded csdl,ssdl,msl

			return new global::ApplicationData.Implementation.ApplicationDataObjectContext(
			  GetEntityConnectionString(
				"_IntrinsicData",
				edmFilesLocation,
				"System.Data.SqlClient", true));
		}

		/// <summary>
		/// Create an implementation of the requested entity type.
		/// </summary>
		/// <typeparam name="T">The type of entity that implementation class should implement.</typeparam>
		/// <returns>
		/// An implementation of the requested entity type.
		/// </returns>
		protected override Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<T>()
		{

			if (typeof(T) == typeof(Inventory))
			{ 
				return new global::ApplicationData.Implementation.Inventory();
			}
			else
			{
				return null;
			}
		}
	} // Data Service Implementation

	/// <summary>
	/// Concrete object registration of service implementations
	/// </summary>
	[System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
	[System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
	[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
	[System.Diagnostics.DebuggerNonUserCode()]
	public class DataServiceFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceFactory
	{
		protected override Microsoft.LightSwitch.IDataService CreateDataService(Type dataServiceType)
		{
			if (dataServiceType == typeof(LightSwitchApplication.ApplicationDataService))
			{
				return new LightSwitchApplication.ApplicationDataService();
			}
			else
			{
				return base.CreateDataService(dataServiceType);
			}
		}

		protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
		{
			if (typeof(TDataService) == typeof(LightSwitchApplication.ApplicationDataService)) 
			{
				return new LightSwitchApplication.Implementation.ApplicationDataServiceImplementation((Microsoft.LightSwitch.IDataService)dataService);
			}
			else 
			{
				return base.CreateDataServiceImplementation<TDataService>(dataService);
			}
		}
	}

	/// <summary>
	/// This class represents type mappings from per implementation interface type to interface type, and is used by the framework to find that implementation class given the implementation interface type.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
	[System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
	[System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
	[System.Diagnostics.DebuggerNonUserCode()]
	public class __TypeMapping : Microsoft.LightSwitch.Internal.ITypeMappingProvider
	{
		Type global::Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(Type definitionType)
		{
			if (typeof(LightSwitchApplication.Inventory) == definitionType)
			{
				return typeof(global::ApplicationData.Implementation.Inventory);
			}
			return null;
		}
	}
}

#endregion
