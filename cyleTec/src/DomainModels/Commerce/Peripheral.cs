using System;
using System.Runtime.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Services.Connectivity;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// A hardware device set up on a register: Type says what it is ("printer", "scale",
    /// "customer_display", ...), InterfaceType how it is reached ("bluetooth", "ethernet", "usb",
    /// "serial", "built_in"), Address where (the IP address for ethernet, the hardware address
    /// otherwise), and Properties (JSON of PeripheralProperties) the rest.
    /// </summary>
    public class Peripheral : EntityBase
    {
        private PeripheralProperties _propertiesModel;

        #region Entity Metadata

        public static EntityProperty
            PeripheralIdPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Peripheral, Guid>("PeripheralId",
                    false, true, false, "", "", null, true, false, false));

        public static EntityProperty
            RegisterIdPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Peripheral, Guid>("RegisterId",
                    false, false, false, "Register", "", null, true, false, false));

        public static EntityProperty
            NamePropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Peripheral, string>("Name",
                    true, false, false, "", "", null, true, false, false));

        public static EntityProperty
            TypePropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Peripheral, string>("Type",
                    false, false, false, "", "", null, true, false, false));

        public static EntityProperty
            InterfaceTypePropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Peripheral, string>("InterfaceType",
                    false, false, false, "", "", null, true, false, false));

        public static EntityProperty
            AddressPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Peripheral, string>("Address",
                    true, false, false, "", "", null, true, false, false));

        public static EntityProperty
            PropertiesPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Peripheral, string>("Properties",
                    true, false, false, "", "", null, true, false, false));

        public static EntityProperty
            CreatedByPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Peripheral, string>("CreatedBy",
                    false, false, false, "", "", null, true, false, false));

        public static EntityProperty
            CreatedDatePropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Peripheral, DateTime>("CreatedDate",
                    false, false, false, "", "", null, true, false, false));

        public static EntityProperty
            ModifiedByPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Peripheral, string>("ModifiedBy",
                    false, false, false, "", "", null, true, false, false));

        public static EntityProperty
            ModifiedDatePropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Peripheral, DateTime>("ModifiedDate",
                    false, false, false, "", "", null, true, false, false));

        public static EntityProperty
            RegisterPropertyMetadata = EntityMetadata.Register(
                new NavigationScalarEntityProperty<Peripheral, Register>("Register",
                    false, "", QueryDirection.OneToMany));

        static Peripheral()
        {
            _Initialize();
        }

        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        #endregion

        #region Entity Properties

        [PrimaryKey]
        public Guid PeripheralId
        {
            get { return (Guid) GetValue(PeripheralIdPropertyMetadata); }
            set { SetValue(PeripheralIdPropertyMetadata, value); }
        }

        [ForeignKey(typeof (Register), "RegisterId", "Register", Name = "FK_Peripherals_Registers")]
        public Guid RegisterId
        {
            get { return (Guid) GetValue(RegisterIdPropertyMetadata); }
            set { SetValue(RegisterIdPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string Name
        {
            get { return (string) GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        [MaxLength(50)]
        public string Type
        {
            get { return (string) GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }

        [MaxLength(50)]
        public string InterfaceType
        {
            get { return (string) GetValue(InterfaceTypePropertyMetadata); }
            set { SetValue(InterfaceTypePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string Address
        {
            get { return (string) GetValue(AddressPropertyMetadata); }
            set { SetValue(AddressPropertyMetadata, value); }
        }

        /// <summary>
        /// JSON of PropertiesModel.
        /// </summary>
        public string Properties
        {
            get { return (string) GetValue(PropertiesPropertyMetadata); }
            set
            {
                SetValue(PropertiesPropertyMetadata, value);
                _propertiesModel = null;
            }
        }

        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string) GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            get { return (DateTime) GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string) GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get { return (DateTime) GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Reference)]
        public Register Register
        {
            get { return (Register) GetValue(RegisterPropertyMetadata); }
            set { SetValue(RegisterPropertyMetadata, value); }
        }

        #endregion

        #region Custom Properties

        /// <summary>
        /// The parsed Properties; setting it writes Properties back as JSON (null clears it).
        /// Reading gives null when Properties is empty or not valid JSON.
        /// </summary>
        [IgnoreDataMember]
        public PeripheralProperties PropertiesModel
        {
            get
            {
                if (_propertiesModel == null && !string.IsNullOrEmpty(Properties))
                {
                    try
                    {
                        _propertiesModel = SimpleJson.DeserializeObject<PeripheralProperties>(Properties);
                    }
                    catch
                    {
                    }
                }
                return _propertiesModel;
            }
            set
            {
                Properties = value != null ? SimpleJson.SerializeObject(value) : null;
                _propertiesModel = value;
            }
        }

        /// <summary>
        /// The print state of a printer peripheral (AppViewModel.ExecutePrintCore), made on first use.
        /// </summary>
        [IgnoreDataMember]
        public PrinterDataBase PrinterData
        {
            get { return _printerData ?? (_printerData = new PrinterDataBase()); }
            set { _printerData = value; }
        }
        private PrinterDataBase _printerData;

        /// <summary>
        /// The device made by GetDevice, kept so that its connection state can be read later.
        /// </summary>
        [IgnoreDataMember]
        public PeripheralDevice Device { get; set; }

        /// <summary>
        /// The device this peripheral stands for, made once from InterfaceType, Address and
        /// PropertiesModel and then kept in Device. Null for an unknown interface type.
        /// </summary>
        public PeripheralDevice GetDevice()
        {
            if (Device != null)
                return Device;

            var properties = PropertiesModel ?? new PeripheralProperties();
            PeripheralDevice device;
            switch (InterfaceType)
            {
                case "ethernet":
                    device = new PeripheralDevice(Name, Address, properties.HardwareAddress, properties.Port);
                    break;
                case "bluetooth":
                    device = new PeripheralDevice(Name, Address, properties.Uuid);
                    break;
                case "usb":
                    device = new PeripheralDevice(Name, Address ?? properties.HardwareAddress ?? string.Empty);
                    break;
                case "serial":
                    device = new PeripheralDevice(Name, Address, ConnectionType.Serial);
                    break;
                case "built_in":
                    device = new PeripheralDevice(Name, Address, ConnectionType.BuiltIn);
                    break;
                default:
                    return null;
            }

            device.ProductName = properties.ProductName;
            device.PaperSize = properties.PaperSize == PaperSize.Wide ? Intersoft.Fensalix.Services.Connectivity.PaperSize.Wide : Intersoft.Fensalix.Services.Connectivity.PaperSize.Narrow;

            Device = device;
            return device;
        }

        #endregion
    }
}
