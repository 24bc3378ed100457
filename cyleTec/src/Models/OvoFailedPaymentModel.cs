/*
 * Stores, per order, the text sent and received for a charge call and for a reverse call, plus an
 * error message and two boolean flags. Each property is a thin wrapper: its getter and setter pass
 * a static EntityProperty to EntityBase's GetValue or SetValue, so the values themselves live in
 * EntityBase, not in fields of this class. Those EntityProperty objects are created and registered
 * in the static constructor, which the runtime runs before the first instance is built or a static
 * field is read. Every accessor depends on that having happened.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.Models
{
    /// <summary>
    /// An entity row keyed by OrderId; all eight stored values go through the metadata registered
    /// below.
    /// </summary>
    public class OvoFailedPaymentModel : EntityBase
    {
        #region Public Members
        /// <summary>
        /// The key attribute sits only on OrderId. Its registration below is also the only one in
        /// this class that passes true as the third constructor argument.
        /// </summary>
        [PrimaryKey]
        public Guid OrderId
        {
            get { return (Guid)GetValue(OrderIdPropertyMetadata); }
            set { SetValue(OrderIdPropertyMetadata, value); }
        }

        /// <summary>
        /// ChargeParameter, ChargeResponse, ReverseParameter and ReverseResponse are plain strings.
        /// Nothing in this class parses or checks their content.
        /// </summary>
        public String ChargeParameter
        {
            get { return (String)GetValue(ChargeParameterPropertyMetadata); }
            set { SetValue(ChargeParameterPropertyMetadata, value); }
        }

        public String ChargeResponse
        {
            get { return (String)GetValue(ChargeResponsePropertyMetadata); }
            set { SetValue(ChargeResponsePropertyMetadata, value); }
        }

        public String ReverseParameter
        {
            get { return (String)GetValue(ReverseParameterPropertyMetadata); }
            set { SetValue(ReverseParameterPropertyMetadata, value); }
        }

        public String ReverseResponse
        {
            get { return (String)GetValue(ReverseResponsePropertyMetadata); }
            set { SetValue(ReverseResponsePropertyMetadata, value); }
        }

        public String ErrorMessage
        {
            get { return (String)GetValue(ErrorMessagePropertyMetadata); }
            set { SetValue(ErrorMessagePropertyMetadata, value); }
        }
        #endregion
        /// <summary>
        /// IsSent and ShouldSent are stored and registered the same way as the properties in the
        /// region above. Their getters unbox the stored value with a Boolean cast.
        /// </summary>
        public bool IsSent
        {
            get { return (Boolean)GetValue(IsSentPropertyMetadata); }
            set { SetValue(IsSentPropertyMetadata, value); }
        }
        public bool ShouldSent 
        {
            get { return (Boolean)GetValue(ShouldSentPropertyMetadata); }
            set { SetValue(ShouldSentPropertyMetadata, value); }
        }
        #region Metadata

        /// <summary>
        /// These fields are public, static and not readonly. They are set once in the static
        /// constructor, and every instance's getter and setter looks up its value through them, so
        /// reassigning one redirects that property for all instances.
        /// </summary>
        public static EntityProperty OrderIdPropertyMetadata;
        public static EntityProperty ChargeParameterPropertyMetadata;
        public static EntityProperty ChargeResponsePropertyMetadata;
        public static EntityProperty ReverseParameterPropertyMetadata;
        public static EntityProperty ReverseResponsePropertyMetadata;
        public static EntityProperty ErrorMessagePropertyMetadata;
        public static EntityProperty IsSentPropertyMetadata;
        public static EntityProperty ShouldSentPropertyMetadata;

        /// <summary>
        /// Each name string passed here equals the name of the property that uses the resulting
        /// metadata, and the generic type argument equals the property's type. Keep both in step
        /// when renaming or retyping a property.
        /// </summary>
        static OvoFailedPaymentModel()
        {
            // Registered as Guid to match the Guid cast in the OrderId getter.
            OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OvoFailedPaymentModel, Guid>("OrderId", false, true, false, "", "", null, true, false, false));
            ChargeParameterPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OvoFailedPaymentModel, String>("ChargeParameter", false, false, false, "", "", null, true, false, false));
            ChargeResponsePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OvoFailedPaymentModel, String>("ChargeResponse", false, false, false, "", "", null, true, false, false));
            ReverseParameterPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OvoFailedPaymentModel, String>("ReverseParameter", false, false, false, "", "", null, true, false, false));
            ReverseResponsePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OvoFailedPaymentModel, String>("ReverseResponse", false, false, false, "", "", null, true, false, false));
            ErrorMessagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OvoFailedPaymentModel, String>("ErrorMessage", false, false, false, "", "", null, true, false, false));
            // The two flags are registered as Boolean, matching the Boolean casts in their
            // getters.
            IsSentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OvoFailedPaymentModel, Boolean>("IsSent", false, false, false, "", "", null, true, false, false));
            ShouldSentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OvoFailedPaymentModel, Boolean>("ShouldSent", false, false, false, "", "", null, true, false, false));
        }
        #endregion
    }

}
