/*
 * Gives direct SQLite access over the default connection for order reference rows and last-order
 * lookups. InsertAsync writes an OrderReferenceGenerator row with raw SQL, and LoadLastData reads
 * back the row with the newest __ModifiedDate. GetLastOrder and GetLastOrderForPoo each return the
 * newest Order by OrderDate, one matching the registerid column and the other an order reference
 * prefix. The query methods return null when no row matches or the query throws.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.Commerce;
using System;
using Intersoft.Fensalix.Data.SQLite;
using Intersoft.Fensalix;
using Intersoft.AppFramework.Services;

namespace cyleTec.ModelServices
{
    public class SimpleLocalRepository
    {
         /// <summary>
         /// Resolved from the service provider on every access rather than kept in a field.
         /// </summary>
         public ISQLiteService SQLiteService
        {
            get { return ServiceProvider.GetService<ISQLiteService>(); }
        }

         public virtual Task<int> DeleteAsync(object item)
         {
             return this.OpenConnection().DeleteAsync(item);
         }

         public virtual async Task<int> InsertAsync(object item, bool recursive = false)
         {
             try
             {

                 var generator = item as OrderReferenceGenerator;
                 // Only Data is bound to the placeholder; __ModifiedDate is set to SQLite's
                 // current time, which is the column LoadLastData sorts on to find the latest row.
                 string aresult = "insert into OrderReferenceGenerator (Data,Timestamp,__Data,__LastSyncDate,__ModifiedDate,__IsDeleted) values (?,NULL,'',NULL,DATETIME('now'),0)";
             
                IEnumerable<OrderReferenceGenerator> resultx = await OpenConnection().QueryAsync<OrderReferenceGenerator>(aresult, generator.Data);
             }
             catch (Exception ex)
             {
                 
             }
             return 0;
         }

         /// <summary>
         /// Each call asks the service for the default connection, and every query in this class
         /// goes through it.
         /// </summary>
         public ISQLiteAsyncConnection OpenConnection()
         {
             return this.SQLiteService.OpenDefaultConnection();
         }
        public Task<int> EnsureSynchronizationColumnsAsync(Type type)
         {
             return OpenConnection().EnsureSynchronizationColumnsAsync(type);
         }

        public async Task<OrderReferenceGenerator> LoadLastData()
         {
             try
             {
                 
                 // Rows with a null __ModifiedDate are never picked. DATETIME('now') has
                 // one-second resolution, so rows written in the same second tie and this query
                 // does not fix which one comes first.
                 string result = "select * from OrderReferenceGenerator where __ModifiedDate is not null order by __ModifiedDate desc limit 1 ";
                 IEnumerable<OrderReferenceGenerator> text = await OpenConnection().QueryAsync<OrderReferenceGenerator>(result);
                 
                 return text.FirstOrDefault();
             }
             catch (Exception ex) { 
             
             }
             return null;
         }
         public async Task<Order> GetLastOrder(string registerId)
         {
             try
             {
                 // The brackets are needed because ORDER is an SQL keyword; without them the
                 // statement would not parse.
                 string result = "select * from [Order] where registerid = ? order by OrderDate desc limit 1 ";
                 IEnumerable<Order> text = await OpenConnection().QueryAsync<Order>(result, registerId);
                 return text.FirstOrDefault();
             }
             catch (Exception ex)
             {

             }
             return null;
         }

        /// <summary>
        /// Matches the order references that start with the store's register prefix followed by
        /// the given register id, as order references are made.
        /// </summary>
        public async Task<Order> GetLastOrderForPoo(string registerId)
        {
            try
            {
                var storeSettings = Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>().StoreSettings;
                string result = "select * from [Order] where orderreference like ? order by OrderDate desc limit 1 ";
                // Example: with prefix "R" and registerId "12" the pattern is "R12%", which
                // matches "R12-0001" and also "R123-0001". Without store settings the null prefix
                // concatenates as an empty string, giving "12%".
                IEnumerable<Order> text = await OpenConnection().QueryAsync<Order>(result, (storeSettings != null ? storeSettings.OrderFormatRegisterPrefix : null) + registerId + "%");
                return text.FirstOrDefault();
            }
            catch (Exception ex)
            {

            }
            return null;
        }
    }
}
