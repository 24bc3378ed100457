/*
 * Defines a data entity keyed by an order Guid that holds seven more values: transaction data,
 * status, a signature byte array, a transaction reference, and the Pii, Tc and Tsi strings. Each
 * value is registered once as static EntityProperty metadata. Each CLR property reads and writes
 * through GetValue and SetValue with that metadata, so the values live in the EntityBase value
 * store rather than in instance fields. Static initialization registers all eight properties
 * before any instance exists.
 */
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix;
using System;

namespace cyleTec.Models
{
	public class AckData : EntityBase
	{
		/// <summary>
		/// OrderId's registration is the only one here with the third flag set to true, and it is
		/// the only property with PrimaryKeyAttribute. The name string "OrderId" matches the CLR
		/// property name, and every other registration follows that pattern.
		/// </summary>
		public static new readonly EntityProperty OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AckData, System.Guid>("OrderId", false, true, false, "", "", null, true, false, false));
		
		public static new readonly EntityProperty TransactionDataPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AckData, System.String>("TransactionData", false, false, false, "", "", null, true, false, false));
		
		public static new readonly EntityProperty StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AckData, System.String>("Status", false, false, false, "", "", null, true, false, false));
		
		/// <summary>
		/// Signature is the only property registered with a byte[] type; all the others except
		/// OrderId are registered as strings.
		/// </summary>
		public static new readonly EntityProperty SignaturePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AckData, byte[]>("Signature", false, false, false, "", "", null, true, false, false));
		
		public static new readonly EntityProperty TransactionRefPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AckData, System.String>("TransactionRef", false, false, false, "", "", null, true, false, false));
		
		public static new readonly EntityProperty PiiPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AckData, System.String>("Pii", false, false, false, "", "", null, true, false, false));
		
		public static new readonly EntityProperty TcPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AckData, System.String>("Tc", false, false, false, "", "", null, true, false, false));
		
		public static new readonly EntityProperty TsiPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AckData, System.String>("Tsi", false, false, false, "", "", null, true, false, false));

        public AckData() { }

		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
		
		public System.Guid OrderId
		{
			
			get { return (System.Guid)GetValue(OrderIdPropertyMetadata); }
			set { SetValue(OrderIdPropertyMetadata, value); }
		}
		
		public System.String TransactionData
		{
			
			get { return (System.String)GetValue(TransactionDataPropertyMetadata); }
			set { SetValue(TransactionDataPropertyMetadata, value); }
		}

		public System.String Status
		{
			
			get { return (System.String)GetValue(StatusPropertyMetadata); }
			set { SetValue(StatusPropertyMetadata, value); }
		}
		
		public System.Byte[] Signature
		{
			
			get { return (System.Byte[])GetValue(SignaturePropertyMetadata); }
			set { SetValue(SignaturePropertyMetadata, value); }
		}
		
		public System.String TransactionRef
		{

			get { return (System.String)GetValue(TransactionRefPropertyMetadata); }
			set { SetValue(TransactionRefPropertyMetadata, value); }
		}
		
		public System.String Pii
		{
			
			get { return (System.String)GetValue(PiiPropertyMetadata); }
			set { SetValue(PiiPropertyMetadata, value); }
		}
		
		public System.String Tc
		{
			
			get { return (System.String)GetValue(TcPropertyMetadata); }
			set { SetValue(TcPropertyMetadata, value); }
		}
		
		public System.String Tsi
		{
			
			get { return (System.String)GetValue(TsiPropertyMetadata); }
			set { SetValue(TsiPropertyMetadata, value); }
		}
	}
}
