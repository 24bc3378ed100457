/*
 * Holds which payment methods are switched on, as an entity whose values live in the EntityBase
 * store and are keyed by static EntityProperty registrations. Each getter casts GetValue of its
 * registration and each setter passes the value to SetValue, so every static field and its
 * property must stay paired one to one. The constructor sets the defaults: cash, credit card,
 * external credit, external debit and custom payment on, store credit and gift card off, and an
 * empty list of activated custom payment types.
 */
using cyleTec.DomainModels.Commerce;
using System.Collections.Generic;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft;
using Intersoft.Fensalix;
using Intersoft.AppFramework;

namespace cyleTec.Models
{
    public class PaymentSetting : EntityBase
    {

        /// <summary>
        /// Defaults go through the property setters, so they land in the same entity store as later
        /// changes, and each new instance gets its own empty list.
        /// </summary>
        public PaymentSetting() {

            EnableCash = true;
        EnableCreditCard = true;
        EnableExternalCredit = true;
        EnableExternalDebit = true;
        EnableStoreCredit = false;
        EnableGiftCard = false;
        EnableCustomPayment = true;
        ActivatedCustomPaymentTypes = new List<PaymentType>();
    }

    /// <summary>
    /// Like every flag here, the getter casts the stored value to bool, so the store must hold a
    /// bool for this registration.
    /// </summary>
    public bool EnableCash
        {
            get { return (bool)GetValue(EnableCashPropertyMetadata); }
            set { SetValue(EnableCashPropertyMetadata, value); }
        }
        public bool EnableCreditCard
        {
            get { return (bool)GetValue(EnableCreditCardPropertyMetadata); }
            set { SetValue(EnableCreditCardPropertyMetadata, value); }
        }
        public bool EnableExternalCredit
        {
            get { return (bool)GetValue(EnableExternalCreditPropertyMetadata); }
            set { SetValue(EnableExternalCreditPropertyMetadata, value); }
        }

        public bool EnableExternalDebit
        {
            get { return (bool)GetValue(EnableExternalDebitPropertyMetadata); }
            set { SetValue(EnableExternalDebitPropertyMetadata, value); }
        }

        public bool EnableStoreCredit
        {
            get { return (bool)GetValue(EnableStoreCreditPropertyMetadata); }
            set { SetValue(EnableStoreCreditPropertyMetadata, value); }
        }

        public bool EnableGiftCard
        {
            get { return (bool)GetValue(EnableGiftCardPropertyMetadata); }
            set { SetValue(EnableGiftCardPropertyMetadata, value); }
        }

        public bool EnableCustomPayment
        {
            get { return (bool)GetValue(EnableCustomPaymentPropertyMetadata); }
            set { SetValue(EnableCustomPaymentPropertyMetadata, value); }
        }

        public bool EnableTadaPayment
        {
            get { return (bool)GetValue(EnableTadaPaymentPropertyMetadata); }
            set { SetValue(EnableTadaPaymentPropertyMetadata, value); }
        }

        /// <summary>
        /// Holds the custom payment types that are turned on. Replacing the list goes through
        /// SetValue, and the constructor starts it as an empty list rather than null.
        /// </summary>
        public List<PaymentType> ActivatedCustomPaymentTypes
        {
            get { return (List<PaymentType>)GetValue(ActivatedCustomPaymentTypesPropertyMetadata); }
            set { SetValue(ActivatedCustomPaymentTypesPropertyMetadata, value); }
        }


        /// <summary>
        /// Each registration gives the property name as the same string as its CLR property, with
        /// PaymentSetting as its owner type. A new setting needs both a field here and a matching
        /// property above.
        /// </summary>
        public static EntityProperty EnableCashPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentSetting, bool>("EnableCash"));

        public static EntityProperty EnableCreditCardPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentSetting, bool>("EnableCreditCard"));

        public static EntityProperty EnableExternalCreditPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentSetting, bool>("EnableExternalCredit"));

        public static EntityProperty EnableExternalDebitPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentSetting, bool>("EnableExternalDebit"));

        public static EntityProperty EnableStoreCreditPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentSetting, bool>("EnableStoreCredit"));

        public static EntityProperty EnableGiftCardPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentSetting, bool>("EnableGiftCard"));

        public static EntityProperty EnableCustomPaymentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentSetting, bool>("EnableCustomPayment"));

        public static EntityProperty EnableTadaPaymentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentSetting, bool>("EnableTadaPayment"));

        /// <summary>
        /// The value type given here, List&lt;PaymentType&gt;, has to match the cast in the getter.
        /// </summary>
        public static EntityProperty ActivatedCustomPaymentTypesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentSetting,List<PaymentType>>("ActivatedCustomPaymentTypes"));

    }
}
