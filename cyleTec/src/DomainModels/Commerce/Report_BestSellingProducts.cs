/*
 * Represents one row of a best-selling-products report as an EntityBase entity with five columns.
 * The static constructor registers a descriptor for each column with EntityMetadata and then calls
 * _Initialize. Each typed property reads and writes its value through GetValue and SetValue with
 * its descriptor. ProductName is the only member marked PrimaryKeyAttribute; the other four
 * columns are nullable integers.
 */
namespace cyleTec.DomainModels.Commerce {
	/// <summary>
	/// This object represents the properties and methods of a Report_BestSellingProducts.
	/// </summary>
	public class Report_BestSellingProducts : global::Intersoft.Fensalix.Data.EntityModel.EntityBase
	{
		#region Metadata
		
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductNamePropertyMetadata;
		/// <summary>
		/// oMonth and oYear are Nullable Int32 columns, so either can hold null.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty oMonthPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty oYearPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TotalPropertyMetadata;
		/// <summary>
		/// sales_rank is the only 64-bit column; Total is a 32-bit integer.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty sales_rankPropertyMetadata;
		
		/// <summary>
		/// Runs once before first use of the type, assigning all five descriptors in order before
		/// calling _Initialize.
		/// </summary>
		static Report_BestSellingProducts()
		{
			// ProductName is the only registration using (false, true), which matches its key
			// attribute; the nullable columns below all use (true, false).
			ProductNamePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_BestSellingProducts, string>("ProductName", false, true, false, "", "", null, true, false, false));
			oMonthPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_BestSellingProducts, global::System.Nullable<global::System.Int32>>("oMonth", true, false, false, "", "", null, true, false, false));
			oYearPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_BestSellingProducts, global::System.Nullable<global::System.Int32>>("oYear", true, false, false, "", "", null, true, false, false));
			TotalPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_BestSellingProducts, global::System.Nullable<global::System.Int32>>("Total", true, false, false, "", "", null, true, false, false));
			// The type argument Nullable<Int64> must match the cast in the sales_rank getter.
			sales_rankPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_BestSellingProducts, global::System.Nullable<global::System.Int64>>("sales_rank", true, false, false, "", "", null, true, false, false));
			_Initialize();
		}
		#endregion
		#region Properties
		
		/// <summary>
		/// The only key member in this class; unlike the string keys in Report_AccountingSyncs, it
		/// carries no MaxLengthAttribute.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]		
		public global::System.String ProductName
		{
		    get
		    {
		        return (global::System.String)GetValue(Report_BestSellingProducts.ProductNamePropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_BestSellingProducts.ProductNamePropertyMetadata, value);
		    }
		}
		public global::System.Nullable<global::System.Int32> oMonth
		{
		    get
		    {
		        return (global::System.Nullable<global::System.Int32>)GetValue(Report_BestSellingProducts.oMonthPropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_BestSellingProducts.oMonthPropertyMetadata, value);
		    }
		}
		public global::System.Nullable<global::System.Int32> oYear
		{
		    get
		    {
		        return (global::System.Nullable<global::System.Int32>)GetValue(Report_BestSellingProducts.oYearPropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_BestSellingProducts.oYearPropertyMetadata, value);
		    }
		}
		public global::System.Nullable<global::System.Int32> Total
		{
		    get
		    {
		        return (global::System.Nullable<global::System.Int32>)GetValue(Report_BestSellingProducts.TotalPropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_BestSellingProducts.TotalPropertyMetadata, value);
		    }
		}
		public global::System.Nullable<global::System.Int64> sales_rank
		{
		    get
		    {
		        // Unboxing to Nullable<Int64> needs a stored boxed long or null; a boxed Int32
		        // here would throw InvalidCastException.
		        return (global::System.Nullable<global::System.Int64>)GetValue(Report_BestSellingProducts.sales_rankPropertyMetadata);
		    }
		    set
		    {
		        SetValue(Report_BestSellingProducts.sales_rankPropertyMetadata, value);
		    }
		}
		#endregion
		
		/// <summary>
		/// Called last by the static constructor; it only forwards to EntityRelations.Initialize.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}
	}
}
