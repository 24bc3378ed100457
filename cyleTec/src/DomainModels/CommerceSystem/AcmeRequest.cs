/*
 * Describes a stored request record keyed by AcmeRequestId and tied to a store by StoreId, with a
 * primary domain name, alternate domain names, a challenge token and key, validation and
 * auto-renewal flags, and created and expiry dates. Instead of backing fields, each property is
 * described by a static EntityProperty registered with EntityMetadata, and its getter and setter
 * pass that metadata object to GetValue and SetValue inherited from EntityBase. Because C# runs
 * static field initializers before the static constructor body, all ten metadata entries are
 * registered before _Initialize calls EntityRelations.Initialize.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.CommerceSystem
 {
    ///<Summary>
    /// AcmeRequest 
    ///</Summary>
    public class AcmeRequest : EntityBase
    {
        public AcmeRequest()
        {
        }
        ///<summary>
        /// Registers the property metadata of <see cref="AcmeRequest"/> entity.
        ///</summary>
        public static EntityProperty AcmeRequestIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AcmeRequest, System.Guid>("AcmeRequestId", false, true, false, "", "", null, true, false, false));
        /// <summary>
        /// Across the ten registrations the second argument is true only for AltDomainNames,
        /// ChallengeToken and ChallengeKey, the third is true only for AcmeRequestId, and every
        /// remaining argument is identical.
        /// </summary>
        public static EntityProperty StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AcmeRequest, System.Guid>("StoreId", false, false, false, "", "", null, true, false, false));
        public static EntityProperty DomainNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AcmeRequest, string>("DomainName", false, false, false, "", "", null, true, false, false));
        public static EntityProperty AltDomainNamesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AcmeRequest, string>("AltDomainNames", true, false, false, "", "", null, true, false, false));
        public static EntityProperty ChallengeTokenPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AcmeRequest, string>("ChallengeToken", true, false, false, "", "", null, true, false, false));
        public static EntityProperty IsValidatedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AcmeRequest, bool>("IsValidated", false, false, false, "", "", null, true, false, false));
        public static EntityProperty IsAutoRenewalPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AcmeRequest, bool>("IsAutoRenewal", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AcmeRequest, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ExpiredDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AcmeRequest, System.DateTime>("ExpiredDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ChallengeKeyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AcmeRequest, string>("ChallengeKey", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Runs once, before the type is first used and after the static field initializers above,
        /// so EntityRelations.Initialize is only reached once every property of this entity has
        /// been registered.
        /// </summary>
        static AcmeRequest()
        {
            _Initialize();
        }
        /// <summary>
        /// Internal, so other code in the assembly may call it directly as well; every call simply
        /// calls EntityRelations.Initialize again.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }	
        
        /// <summary>
        /// The getter unboxes GetValue's result straight into a Guid, so GetValue must return a
        /// boxed Guid here; a null result would throw a NullReferenceException on the cast.
        /// </summary>
        [PrimaryKey]
        public System.Guid AcmeRequestId
        {
            get { return (System.Guid)GetValue(AcmeRequestIdPropertyMetadata); }
            set { SetValue(AcmeRequestIdPropertyMetadata, value); }
        }
        
        public System.Guid StoreId
        {
            get { return (System.Guid)GetValue(StoreIdPropertyMetadata); }
            set { SetValue(StoreIdPropertyMetadata, value); }
        }
                
        /// <summary>
        /// The 200-character limit is only declared as an attribute; the setter hands any string to
        /// SetValue and nothing in this class trims or checks its length.
        /// </summary>
        [MaxLength(200)]
        public string DomainName
        {
            get { return (string)GetValue(DomainNamePropertyMetadata); }
            set { SetValue(DomainNamePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Unlike DomainName it carries no MaxLength attribute, and all alternate names are held
        /// together in one string rather than a collection.
        /// </summary>
        public string AltDomainNames
        {
            get { return (string)GetValue(AltDomainNamesPropertyMetadata); }
            set { SetValue(AltDomainNamesPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Shares the 100-character MaxLength with ChallengeKey; both are string properties
        /// registered with true as the second metadata argument.
        /// </summary>
        [MaxLength(100)]
        public string ChallengeToken
        {
            get { return (string)GetValue(ChallengeTokenPropertyMetadata); }
            set { SetValue(ChallengeTokenPropertyMetadata, value); }
        }
        
        public bool IsValidated
        {
            get { return (bool)GetValue(IsValidatedPropertyMetadata); }
            set { SetValue(IsValidatedPropertyMetadata, value); }
        }
        
        public bool IsAutoRenewal
        {
            get { return (bool)GetValue(IsAutoRenewalPropertyMetadata); }
            set { SetValue(IsAutoRenewalPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Both dates are non-nullable DateTime, so an unset date cannot be stored as null and the
        /// getter's unboxing cast needs GetValue to return a DateTime.
        /// </summary>
        public System.DateTime CreatedDate
        {
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }
        
        public System.DateTime ExpiredDate
        {
            get { return (System.DateTime)GetValue(ExpiredDatePropertyMetadata); }
            set { SetValue(ExpiredDatePropertyMetadata, value); }
        }
        
        [MaxLength(100)]
        public string ChallengeKey
        {
            get { return (string)GetValue(ChallengeKeyPropertyMetadata); }
            set { SetValue(ChallengeKeyPropertyMetadata, value); }
        }
    }
}
