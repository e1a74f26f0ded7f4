#pragma warning disable 1591

namespace LightSwitchApplication
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Framework.Server;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public sealed class Inventory : global::Microsoft.LightSwitch.Framework.Base.EntityObject<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass>
    {

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        public Inventory()                 : this(null)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        public Inventory(global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Inventory> entitySet)                 : base(entitySet)
        {
            LightSwitchApplication.Inventory.DetailsClass.Initialize(this);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        private global::Microsoft.LightSwitch.IApplication<global::LightSwitchApplication.DataWorkspace> Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        private global::LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return (global::LightSwitchApplication.DataWorkspace)Details.EntitySet.Details.DataService.Details.DataWorkspace;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public int Id
        {
            get
            {
                return global::LightSwitchApplication.Inventory.DetailsClass.GetValue<int>(this, global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                global::LightSwitchApplication.Inventory.DetailsClass.SetValue<int>(this, global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.Id, value);
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public byte[] RowVersion
        {
            get
            {
                return global::LightSwitchApplication.Inventory.DetailsClass.GetValue<byte[]>(this, global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.RowVersion);
            }
            set
            {
                global::LightSwitchApplication.Inventory.DetailsClass.SetValue<byte[]>(this, global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.RowVersion, value);
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public string ItemName
        {
            get
            {
                return global::LightSwitchApplication.Inventory.DetailsClass.GetValue<string>(this, global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.ItemName);
            }
            set
            {
                global::LightSwitchApplication.Inventory.DetailsClass.SetValue<string>(this, global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.ItemName, value);
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public int ItemQuantity
        {
            get
            {
                return global::LightSwitchApplication.Inventory.DetailsClass.GetValue<int>(this, global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.ItemQuantity);
            }
            set
            {
                global::LightSwitchApplication.Inventory.DetailsClass.SetValue<int>(this, global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.ItemQuantity, value);
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public string ItemLocation
        {
            get
            {
                return global::LightSwitchApplication.Inventory.DetailsClass.GetValue<string>(this, global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.ItemLocation);
            }
            set
            {
                global::LightSwitchApplication.Inventory.DetailsClass.SetValue<string>(this, global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.ItemLocation, value);
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public global::System.DateTime DateUpdated
        {
            get
            {
                return global::LightSwitchApplication.Inventory.DetailsClass.GetValue<global::System.DateTime>(this, global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.DateUpdated);
            }
            set
            {
                global::LightSwitchApplication.Inventory.DetailsClass.SetValue<global::System.DateTime>(this, global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.DateUpdated, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed new class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, LightSwitchApplication.Inventory.DetailsClass.IImplementation, LightSwitchApplication.Inventory.DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass>.Entry __InventoryEntry;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, int>.Data _Id;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, byte[]>.Data _RowVersion;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, string>.Data _ItemName;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, int>.Data _ItemQuantity;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, string>.Data _ItemLocation;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, global::System.DateTime>.Data _DateUpdated;
        
            /// <summary>
            /// The static constructor for the Inventory.DetailsClass class.
            /// </summary>
            static DetailsClass()
            {
                __InventoryEntry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass>.Entry(__Inventory_CreateNew, __Inventory_Created, __Inventory_AllowSaveWithErrors);
                var idEntry = LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.Id;
            }
            
            private static  global::LightSwitchApplication.Inventory __Inventory_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Inventory> es)
            {
                return new global::LightSwitchApplication.Inventory(es);
            }
            
            private static  void __Inventory_Created(LightSwitchApplication.Inventory e)
            {
            }
            
            /// <summary>
            /// This value is used during the Entity creation. If this value returns true, then
            /// the entity can be saved if there are no server-side errors, regardless of whether
            /// the entity has client-side errors or not.
            /// </summary>
            private static  bool __Inventory_AllowSaveWithErrors(LightSwitchApplication.Inventory e)
            {
                return false;
            }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public DetailsClass()
            {
            }
            
            /// <summary>
            /// The storage information for this entity type.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass>
            {
                /// <summary>
                /// No Metadata Documentation available.
                /// </summary>
                public PropertySet()
                {
                }
                
                /// <summary>
                /// No Metadata Documentation available.
                /// </summary>
        		[System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, int> Id
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.Id) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, int>;
                    }
                }
            
                /// <summary>
                /// No Metadata Documentation available.
                /// </summary>
        		[System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, byte[]> RowVersion
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.RowVersion) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, byte[]>;
                    }
                }
            
                /// <summary>
                /// No Metadata Documentation available.
                /// </summary>
        		[System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, string> ItemName
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.ItemName) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// No Metadata Documentation available.
                /// </summary>
        		[System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, int> ItemQuantity
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.ItemQuantity) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, int>;
                    }
                }
            
                /// <summary>
                /// No Metadata Documentation available.
                /// </summary>
        		[System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, string> ItemLocation
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.ItemLocation) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// No Metadata Documentation available.
                /// </summary>
        		[System.Diagnostics.DebuggerNonUserCode()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, global::System.DateTime> DateUpdated
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.Inventory.DetailsClass.PropertySetProperties.DateUpdated) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, global::System.DateTime>;
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            internal class PropertySetProperties
            {

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, int>.Entry Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, int>.Entry("Id", _Id_Stub, _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);
                
                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Inventory.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, int>.Data> _callback, LightSwitchApplication.Inventory.DetailsClass _d, object _sf)
                {
                    _callback(_d, ref _d._Id, _sf);
                }

                private static  bool _Id_ComputeIsReadOnly(LightSwitchApplication.Inventory e)
                {
                    return false;
                }

                private static  void _Id_Validate(LightSwitchApplication.Inventory e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }

                private static  int _Id_GetImplementationValue(LightSwitchApplication.Inventory.DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }

                private static  void _Id_SetImplementationValue(LightSwitchApplication.Inventory.DetailsClass d, int value)
                {
                    d.ImplementationEntity.Id = value;
                }

                private static void _Id_OnValueChanged(LightSwitchApplication.Inventory e)
                {
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, byte[]>.Entry RowVersion = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, byte[]>.Entry("RowVersion", _RowVersion_Stub, _RowVersion_ComputeIsReadOnly, _RowVersion_Validate, _RowVersion_GetImplementationValue, _RowVersion_SetImplementationValue, _RowVersion_OnValueChanged);
                
                private static void _RowVersion_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Inventory.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, byte[]>.Data> _callback, LightSwitchApplication.Inventory.DetailsClass _d, object _sf)
                {
                    _callback(_d, ref _d._RowVersion, _sf);
                }

                private static  bool _RowVersion_ComputeIsReadOnly(LightSwitchApplication.Inventory e)
                {
                    return false;
                }

                private static  void _RowVersion_Validate(LightSwitchApplication.Inventory e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }

                private static  byte[] _RowVersion_GetImplementationValue(LightSwitchApplication.Inventory.DetailsClass d)
                {
                    return d.ImplementationEntity.RowVersion;
                }

                private static  void _RowVersion_SetImplementationValue(LightSwitchApplication.Inventory.DetailsClass d, byte[] value)
                {
                    d.ImplementationEntity.RowVersion = value;
                }

                private static void _RowVersion_OnValueChanged(LightSwitchApplication.Inventory e)
                {
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, string>.Entry ItemName = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, string>.Entry("ItemName", _ItemName_Stub, _ItemName_ComputeIsReadOnly, _ItemName_Validate, _ItemName_GetImplementationValue, _ItemName_SetImplementationValue, _ItemName_OnValueChanged);
                
                private static void _ItemName_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Inventory.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, string>.Data> _callback, LightSwitchApplication.Inventory.DetailsClass _d, object _sf)
                {
                    _callback(_d, ref _d._ItemName, _sf);
                }

                private static  bool _ItemName_ComputeIsReadOnly(LightSwitchApplication.Inventory e)
                {
                    return false;
                }

                private static  void _ItemName_Validate(LightSwitchApplication.Inventory e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }

                private static  string _ItemName_GetImplementationValue(LightSwitchApplication.Inventory.DetailsClass d)
                {
                    return d.ImplementationEntity.ItemName;
                }

                private static  void _ItemName_SetImplementationValue(LightSwitchApplication.Inventory.DetailsClass d, string value)
                {
                    d.ImplementationEntity.ItemName = value;
                }

                private static void _ItemName_OnValueChanged(LightSwitchApplication.Inventory e)
                {
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, int>.Entry ItemQuantity = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, int>.Entry("ItemQuantity", _ItemQuantity_Stub, _ItemQuantity_ComputeIsReadOnly, _ItemQuantity_Validate, _ItemQuantity_GetImplementationValue, _ItemQuantity_SetImplementationValue, _ItemQuantity_OnValueChanged);
                
                private static void _ItemQuantity_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Inventory.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, int>.Data> _callback, LightSwitchApplication.Inventory.DetailsClass _d, object _sf)
                {
                    _callback(_d, ref _d._ItemQuantity, _sf);
                }

                private static  bool _ItemQuantity_ComputeIsReadOnly(LightSwitchApplication.Inventory e)
                {
                    return false;
                }

                private static  void _ItemQuantity_Validate(LightSwitchApplication.Inventory e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }

                private static  int _ItemQuantity_GetImplementationValue(LightSwitchApplication.Inventory.DetailsClass d)
                {
                    return d.ImplementationEntity.ItemQuantity;
                }

                private static  void _ItemQuantity_SetImplementationValue(LightSwitchApplication.Inventory.DetailsClass d, int value)
                {
                    d.ImplementationEntity.ItemQuantity = value;
                }

                private static void _ItemQuantity_OnValueChanged(LightSwitchApplication.Inventory e)
                {
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, string>.Entry ItemLocation = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, string>.Entry("ItemLocation", _ItemLocation_Stub, _ItemLocation_ComputeIsReadOnly, _ItemLocation_Validate, _ItemLocation_GetImplementationValue, _ItemLocation_SetImplementationValue, _ItemLocation_OnValueChanged);
                
                private static void _ItemLocation_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Inventory.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, string>.Data> _callback, LightSwitchApplication.Inventory.DetailsClass _d, object _sf)
                {
                    _callback(_d, ref _d._ItemLocation, _sf);
                }

                private static  bool _ItemLocation_ComputeIsReadOnly(LightSwitchApplication.Inventory e)
                {
                    return false;
                }

                private static  void _ItemLocation_Validate(LightSwitchApplication.Inventory e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }

                private static  string _ItemLocation_GetImplementationValue(LightSwitchApplication.Inventory.DetailsClass d)
                {
                    return d.ImplementationEntity.ItemLocation;
                }

                private static  void _ItemLocation_SetImplementationValue(LightSwitchApplication.Inventory.DetailsClass d, string value)
                {
                    d.ImplementationEntity.ItemLocation = value;
                }

                private static void _ItemLocation_OnValueChanged(LightSwitchApplication.Inventory e)
                {
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, global::System.DateTime>.Entry DateUpdated = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, global::System.DateTime>.Entry("DateUpdated", _DateUpdated_Stub, _DateUpdated_ComputeIsReadOnly, _DateUpdated_Validate, _DateUpdated_GetImplementationValue, _DateUpdated_SetImplementationValue, _DateUpdated_OnValueChanged);
                
                private static void _DateUpdated_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Inventory.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass, global::System.DateTime>.Data> _callback, LightSwitchApplication.Inventory.DetailsClass _d, object _sf)
                {
                    _callback(_d, ref _d._DateUpdated, _sf);
                }

                private static  bool _DateUpdated_ComputeIsReadOnly(LightSwitchApplication.Inventory e)
                {
                    return false;
                }

                private static  void _DateUpdated_Validate(LightSwitchApplication.Inventory e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }

                private static  global::System.DateTime _DateUpdated_GetImplementationValue(LightSwitchApplication.Inventory.DetailsClass d)
                {
                    return d.ImplementationEntity.DateUpdated;
                }

                private static  void _DateUpdated_SetImplementationValue(LightSwitchApplication.Inventory.DetailsClass d, global::System.DateTime value)
                {
                    d.ImplementationEntity.DateUpdated = Microsoft.LightSwitch.Details.Framework.Base.BusinessDetails<LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass>.ClearDateTimeKind(value);
                }

                private static void _DateUpdated_OnValueChanged(LightSwitchApplication.Inventory e)
                {
                }
            }
                
            /// <summary>
            /// The methods for this entity.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            public new LightSwitchApplication.Inventory.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            /// <summary>
            /// The Commands for this entity.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            public new global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.Inventory, LightSwitchApplication.Inventory.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {

                int Id { get; set; }
                byte[] RowVersion { get; set; }
                string ItemName { get; set; }
                int ItemQuantity { get; set; }
                string ItemLocation { get; set; }
                System.DateTime DateUpdated { get; set; }
            }
        }
    }
}
