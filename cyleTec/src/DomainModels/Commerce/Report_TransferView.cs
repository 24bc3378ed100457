/*
 * Declares a report row type with 18 properties that read and write through EntityBase's GetValue
 * and SetValue, each keyed by a static EntityProperty handle. The static constructor registers one
 * handle per property, assigns it to the matching field, and then calls _Initialize, which calls
 * EntityRelations.Initialize. C# guarantees that constructor runs before any instance or static
 * member is used, so the accessors always find their handles set. The members, key markings,
 * lengths and types match Report_TransferSNView, except that there is no SerialNumber.
 */
using System;
#pragma warning disable 1591
namespace cyleTec.DomainModels.Commerce {
public partial class Report_TransferView : Intersoft.Fensalix.Data.EntityModel.EntityBase {
        /// <summary>
        /// These shared handles select which stored value each accessor uses. They are null until
        /// the static constructor runs, and because they are public and writable, replacing one
        /// changes where its property's data is kept.
        /// </summary>
        public static new Intersoft.Fensalix.Data.EntityModel.EntityProperty TransferDetailIdPropertyMetadata;
        public static new Intersoft.Fensalix.Data.EntityModel.EntityProperty TypePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TransferPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty StartedDatePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ReceivedDatePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty FromPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ToPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SKUPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty QuantityPropertyMetadata;
        /// <summary>
        /// The new modifier on this field, and on TransferDetailId, Type, Description, CreatedDate
        /// and CreatedBy, hides same-named static members inherited from EntityBase.
        /// </summary>
        public static new Intersoft.Fensalix.Data.EntityModel.EntityProperty StatusPropertyMetadata;
        public static new Intersoft.Fensalix.Data.EntityModel.EntityProperty DescriptionPropertyMetadata;
        public static new Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata;
        public static new Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty StartedByPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ReceivedByPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ReferenceNumberPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty BuyingPricePropertyMetadata;
        /// <summary>
        /// The handles are registered one after another in declaration order, with _Initialize
        /// last. An exception from any Register call leaves the type uninitialized, and later uses
        /// then throw TypeInitializationException.
        /// </summary>
        static Report_TransferView () {
            // The name string matches the C# property name and the second generic argument matches
            // the property type. The false, true pair in the second and third arguments appears on
            // exactly the seven key members; the eleven others pass true, false.
            TransferDetailIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, System.Guid>("TransferDetailId", false, true, false, "", "", null, true, false, false) {
});
            TypePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, string>("Type", false, true, false, "", "", null, true, false, false) {
});
            TransferPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, string>("Transfer", true, false, false, "", "", null, true, false, false) {
});
            StartedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, System.DateTime>("StartedDate", false, true, false, "", "", null, true, false, false) {
});
            // ReceivedDate is registered as Nullable<DateTime>, so a missing receive date can be
            // stored, unlike the key member StartedDate.
            ReceivedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, System.Nullable<System.DateTime>>("ReceivedDate", true, false, false, "", "", null, true, false, false) {
});
            FromPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, string>("From", true, false, false, "", "", null, true, false, false) {
});
            ToPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, string>("To", true, false, false, "", "", null, true, false, false) {
});
            ProductPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, string>("Product", true, false, false, "", "", null, true, false, false) {
});
            SKUPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, string>("SKU", true, false, false, "", "", null, true, false, false) {
});
            // Nullable<double> lets Quantity be fractional or absent.
            QuantityPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, System.Nullable<double>>("Quantity", true, false, false, "", "", null, true, false, false) {
});
            StatusPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, string>("Status", false, true, false, "", "", null, true, false, false) {
});
            DescriptionPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, string>("Description", false, true, false, "", "", null, true, false, false) {
});
            CreatedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, System.DateTime>("CreatedDate", false, true, false, "", "", null, true, false, false) {
});
            CreatedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, string>("CreatedBy", false, true, false, "", "", null, true, false, false) {
});
            StartedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, string>("StartedBy", true, false, false, "", "", null, true, false, false) {
});
            ReceivedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, string>("ReceivedBy", true, false, false, "", "", null, true, false, false) {
});
            ReferenceNumberPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, string>("ReferenceNumber", true, false, false, "", "", null, true, false, false) {
});
            // BuyingPrice is the last handle here; Report_TransferSNView registers SerialNumber
            // just before it.
            BuyingPricePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferView, string>("BuyingPrice", true, false, false, "", "", null, true, false, false) {
});
            // Called only after all 18 handles are assigned, so any metadata lookup reached from
            // here sees complete registrations.
            _Initialize();
        }
        /// <summary>
        /// Hides any inherited _Initialize, and within this class it is called only from the static
        /// constructor.
        /// </summary>
        internal new static void _Initialize () {
            EntityRelations.Initialize();
        }
        /// <summary>
        /// This is one of seven key members; together with Type, StartedDate, Status, Description,
        /// CreatedDate and CreatedBy it forms the row's combined key.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public System.Guid TransferDetailId {
                   get {
                // Unboxing to the non-nullable Guid throws NullReferenceException if GetValue
                // returns null.
                return (System.Guid)(GetValue(TransferDetailIdPropertyMetadata));
            }
            set {
                // No validation happens here; the value goes to SetValue as given.
                SetValue(TransferDetailIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Type is a key member. Its 20-character limit is metadata only, and the setter passes
        /// longer strings through.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(20)]
        public string Type {
                   get {
                return (string)(GetValue(TypePropertyMetadata));
            }
            set {
                SetValue(TypePropertyMetadata, value);
            }
        }
        /// <summary>
        /// Transfer allows at most 9 characters and is not part of the key.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(9)]
        public string Transfer {
                   get {
                return (string)(GetValue(TransferPropertyMetadata));
            }
            set {
                SetValue(TransferPropertyMetadata, value);
            }
        }
        /// <summary>
        /// StartedDate is a key member and a value type, so every row carries a start date.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public System.DateTime StartedDate {
                   get {
                return (System.DateTime)(GetValue(StartedDatePropertyMetadata));
            }
            set {
                SetValue(StartedDatePropertyMetadata, value);
            }
        }
        public System.Nullable<System.DateTime> ReceivedDate {
                   get {
                // A null stored value unboxes to a null Nullable<DateTime> without throwing.
                return (System.Nullable<System.DateTime>)(GetValue(ReceivedDatePropertyMetadata));
            }
            set {
                SetValue(ReceivedDatePropertyMetadata, value);
            }
        }
        /// <summary>
        /// From, To, SKU, StartedBy, ReceivedBy and ReferenceNumber each allow 255 characters;
        /// Product allows 200.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string From {
                   get {
                return (string)(GetValue(FromPropertyMetadata));
            }
            set {
                SetValue(FromPropertyMetadata, value);
            }
        }
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string To {
                   get {
                return (string)(GetValue(ToPropertyMetadata));
            }
            set {
                SetValue(ToPropertyMetadata, value);
            }
        }
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(200)]
        public string Product {
                   get {
                return (string)(GetValue(ProductPropertyMetadata));
            }
            set {
                SetValue(ProductPropertyMetadata, value);
            }
        }
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string SKU {
                   get {
                return (string)(GetValue(SKUPropertyMetadata));
            }
            set {
                SetValue(SKUPropertyMetadata, value);
            }
        }
        public System.Nullable<double> Quantity {
                   get {
                // A null stored value reads as null, and a boxed double reads back unchanged.
                return (System.Nullable<double>)(GetValue(QuantityPropertyMetadata));
            }
            set {
                SetValue(QuantityPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Status joins the key with a 10-character limit.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(10)]
        public string Status {
                   get {
                return (string)(GetValue(StatusPropertyMetadata));
            }
            set {
                SetValue(StatusPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Description is a key member limited to 18 characters.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(18)]
        public string Description {
                   get {
                return (string)(GetValue(DescriptionPropertyMetadata));
            }
            set {
                SetValue(DescriptionPropertyMetadata, value);
            }
        }
        /// <summary>
        /// CreatedDate is a non-nullable DateTime key member, like StartedDate.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public System.DateTime CreatedDate {
                   get {
                return (System.DateTime)(GetValue(CreatedDatePropertyMetadata));
            }
            set {
                SetValue(CreatedDatePropertyMetadata, value);
            }
        }
        /// <summary>
        /// CreatedBy is the only string key member allowing 255 characters.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string CreatedBy {
                   get {
                return (string)(GetValue(CreatedByPropertyMetadata));
            }
            set {
                SetValue(CreatedByPropertyMetadata, value);
            }
        }
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string StartedBy {
                   get {
                return (string)(GetValue(StartedByPropertyMetadata));
            }
            set {
                SetValue(StartedByPropertyMetadata, value);
            }
        }
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string ReceivedBy {
                   get {
                return (string)(GetValue(ReceivedByPropertyMetadata));
            }
            set {
                SetValue(ReceivedByPropertyMetadata, value);
            }
        }
        /// <summary>
        /// ReferenceNumber is free text of up to 255 characters and is not part of the key.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string ReferenceNumber {
                   get {
                return (string)(GetValue(ReferenceNumberPropertyMetadata));
            }
            set {
                SetValue(ReferenceNumberPropertyMetadata, value);
            }
        }
        /// <summary>
        /// BuyingPrice is stored as text with no length attribute, so numeric use requires parsing
        /// the string first.
        /// </summary>
        public string BuyingPrice {
                   get {
                return (string)(GetValue(BuyingPricePropertyMetadata));
            }
            set {
                SetValue(BuyingPricePropertyMetadata, value);
            }
        }
}
#pragma warning restore 1591
}
