/*
 * Declares a report row type whose 19 properties keep no backing fields here; each reads and
 * writes through the inherited GetValue and SetValue, keyed by a static EntityProperty handle. The
 * static constructor creates one handle per property with EntityMetadata.Register and stores the
 * result in the matching PropertyMetadata field. It then calls _Initialize, which runs
 * EntityRelations.Initialize. C# runs the static constructor before the first instance is created
 * or a static member is used, so every accessor finds its handle assigned. Seven properties carry
 * PrimaryKeyAttribute, and SerialNumber is the one property that Report_TransferView lacks.
 */
using System;
#pragma warning disable 1591
namespace cyleTec.DomainModels.Commerce {
public partial class Report_TransferSNView : Intersoft.Fensalix.Data.EntityModel.EntityBase {
        /// <summary>
        /// Each handle is shared by all instances and tells GetValue or SetValue which stored value
        /// to use. Every field is null until the static constructor assigns it. The fields are
        /// public and writable, so reassigning one would make its property read and write under a
        /// different handle.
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
        /// The new modifier, also used on TransferDetailId, Type, Description, CreatedDate and
        /// CreatedBy, hides any same-named static member inherited from EntityBase. Access through
        /// this class therefore gets the handle registered here.
        /// </summary>
        public static new Intersoft.Fensalix.Data.EntityModel.EntityProperty StatusPropertyMetadata;
        public static new Intersoft.Fensalix.Data.EntityModel.EntityProperty DescriptionPropertyMetadata;
        public static new Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata;
        public static new Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty StartedByPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ReceivedByPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ReferenceNumberPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SerialNumberPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty BuyingPricePropertyMetadata;
        /// <summary>
        /// Registrations run in declaration order and _Initialize runs last. If any Register call
        /// throws, type initialization fails and every later use of the class throws
        /// TypeInitializationException.
        /// </summary>
        static Report_TransferSNView () {
            // Each registration names the owning type and the property's value type as generic
            // arguments, and passes a name string equal to the C# property name. The second and
            // third arguments are false, true for exactly the seven PrimaryKeyAttribute properties
            // and true, false for the other twelve; all remaining arguments are the same for every
            // property.
            TransferDetailIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, System.Guid>("TransferDetailId", false, true, false, "", "", null, true, false, false) {
});
            TypePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, string>("Type", false, true, false, "", "", null, true, false, false) {
});
            // Transfer is not a key member, so it takes the true, false pair; its string type
            // matches the cast in its getter.
            TransferPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, string>("Transfer", true, false, false, "", "", null, true, false, false) {
});
            StartedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, System.DateTime>("StartedDate", false, true, false, "", "", null, true, false, false) {
});
            // The handle is registered as Nullable<DateTime>, matching the property, so a row
            // without a receive date holds null here. StartedDate, a key member, is a plain
            // DateTime instead.
            ReceivedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, System.Nullable<System.DateTime>>("ReceivedDate", true, false, false, "", "", null, true, false, false) {
});
            FromPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, string>("From", true, false, false, "", "", null, true, false, false) {
});
            ToPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, string>("To", true, false, false, "", "", null, true, false, false) {
});
            ProductPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, string>("Product", true, false, false, "", "", null, true, false, false) {
});
            SKUPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, string>("SKU", true, false, false, "", "", null, true, false, false) {
});
            // Nullable<double> allows both fractional amounts such as 2.5 and a missing quantity.
            QuantityPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, System.Nullable<double>>("Quantity", true, false, false, "", "", null, true, false, false) {
});
            StatusPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, string>("Status", false, true, false, "", "", null, true, false, false) {
});
            DescriptionPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, string>("Description", false, true, false, "", "", null, true, false, false) {
});
            CreatedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, System.DateTime>("CreatedDate", false, true, false, "", "", null, true, false, false) {
});
            CreatedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, string>("CreatedBy", false, true, false, "", "", null, true, false, false) {
});
            StartedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, string>("StartedBy", true, false, false, "", "", null, true, false, false) {
});
            ReceivedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, string>("ReceivedBy", true, false, false, "", "", null, true, false, false) {
});
            ReferenceNumberPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, string>("ReferenceNumber", true, false, false, "", "", null, true, false, false) {
});
            // This registration has no counterpart in Report_TransferView; apart from it, both
            // constructors register the same names and types.
            SerialNumberPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, string>("SerialNumber", true, false, false, "", "", null, true, false, false) {
});
            // BuyingPrice is registered with string, not a numeric type, as its value type.
            BuyingPricePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<cyleTec.DomainModels.Commerce.Report_TransferSNView, string>("BuyingPrice", true, false, false, "", "", null, true, false, false) {
});
            // All 19 handles are assigned before this call, so anything reached through
            // EntityRelations.Initialize that reads this class's metadata sees every field set.
            _Initialize();
        }
        /// <summary>
        /// The new modifier hides any _Initialize inherited from EntityBase. Within this class, the
        /// static constructor is the only caller.
        /// </summary>
        internal new static void _Initialize () {
            EntityRelations.Initialize();
        }
        /// <summary>
        /// This is one of seven key members: TransferDetailId, Type, StartedDate, Status,
        /// Description, CreatedDate and CreatedBy. Two rows with equal TransferDetailId but
        /// different Status values differ in their combined key.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public System.Guid TransferDetailId {
                   get {
                // The cast unboxes whatever GetValue returns. A null result would throw
                // NullReferenceException here rather than yield Guid.Empty, because Guid is not
                // nullable.
                return (System.Guid)(GetValue(TransferDetailIdPropertyMetadata));
            }
            set {
                // The setter adds no checks of its own; whatever SetValue does with the value is
                // all that happens.
                SetValue(TransferDetailIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// MaxLengthAttribute(20) records a 20-character limit as metadata. The setter does not
        /// test it, so a longer string reaches SetValue unchanged.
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
        /// At 9 characters, Transfer has the shortest length limit in the class, and it is not a
        /// key member.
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
        /// StartedDate is a key member typed as plain DateTime, so it cannot be null and follows
        /// the same unboxing rule as TransferDetailId.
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
        /// <summary>
        /// Unboxing a null object to Nullable&lt;DateTime&gt; gives a null value instead of
        /// throwing, so a missing receive date reads back as null.
        /// </summary>
        public System.Nullable<System.DateTime> ReceivedDate {
                   get {
                return (System.Nullable<System.DateTime>)(GetValue(ReceivedDatePropertyMetadata));
            }
            set {
                SetValue(ReceivedDatePropertyMetadata, value);
            }
        }
        /// <summary>
        /// From and To are each limited to 255 characters and are plain strings, not key members.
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
        /// <summary>
        /// A null from GetValue reads back as a null Quantity, and a boxed double such as 2.5 reads
        /// back as 2.5.
        /// </summary>
        public System.Nullable<double> Quantity {
                   get {
                return (System.Nullable<double>)(GetValue(QuantityPropertyMetadata));
            }
            set {
                SetValue(QuantityPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Status is a key member limited to 10 characters, so the combined key mixes short text
        /// values with the Guid and the two dates.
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
        /// Description is a key member limited to 18 characters, while most non-key text here
        /// allows 255.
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
        /// CreatedDate, like StartedDate, is a non-nullable DateTime key member.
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
        /// Of the four string key members, CreatedBy is the only one allowing 255 characters; the
        /// others allow 20, 10 and 18.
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
        /// <summary>
        /// StartedBy and ReceivedBy are non-key strings of up to 255 characters.
        /// </summary>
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
        /// SerialNumber allows 25 characters and is not a key member, so two rows that differ only
        /// by serial number have identical key values.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(25)]
        public string SerialNumber {
                   get {
                return (string)(GetValue(SerialNumberPropertyMetadata));
            }
            set {
                SetValue(SerialNumberPropertyMetadata, value);
            }
        }
        /// <summary>
        /// BuyingPrice is the only string property without a MaxLengthAttribute. Because it is
        /// text, code that totals or compares prices has to parse it first.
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
