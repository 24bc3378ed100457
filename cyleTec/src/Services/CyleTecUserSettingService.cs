/*
 * Keeps each settings object in two places: a JSON file named after the type, and a PosSetting row
 * whose Name is the type's simple name. Reads check the table first and the file second. Load
 * copies a setting found only in the file into the table, Save writes the file and then updates or
 * inserts the row, and Delete removes the row and then the file. Types that share a simple name in
 * different namespaces share one file and one row.
 */
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Logging;
using cyleTec.ModelServices;
using cyleTec.Models;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace cyleTec.Services
{
    public class CyleTecUserSettingService : UserSettingsService
    {
        #region Property
        public ISQLiteService SQLiteService
        {
            get
            {
                return ServiceProvider.GetService<ISQLiteService>();
            }
        }

        public IPosSettingRepository PosSettingRepository
        {
            get
            {
                return Container.Current.Resolve<IPosSettingRepository>();
            }
        }

        protected virtual ILog Logger
        {
            get
            {
                return ((ILogService)ServiceProvider.GetService(typeof(ILogService))).GetLogger(this.GetType());
            }
        }
        #endregion Property

        #region Method
        public override async Task<bool> Delete<T>()
        {
            String fileName = GetSettingFileName(typeof(T));

            try
            {
                // With no ISQLiteService registered, the row is left alone and only the file is
                // deleted.
                if (SQLiteService != null)
                {
                    String name = typeof(T).Name;
                    
                    var selectParameter = new SelectParameter();
                    selectParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("Name", FilterOperator.IsEqualTo, name));

                    var setting = await PosSettingRepository.GetAllAsync(selectParameter);

                    if (setting.Items != null && setting.Items.Count > 0)
                    {
                        // Only the first matching row is removed; any further rows with the same
                        // Name remain.
                        PosSettingRepository.Delete(setting.Items.FirstOrDefault());
                        await PosSettingRepository.SaveChangesAsync();
                    }
                }
            }
            catch (Exception e)
            {
                //Ignore
            }

            // True only when the file existed and was deleted, so removing the row alone with no
            // file on disk still returns false.
            return StorageService.IsFileExisted(fileName) && await StorageService.DeleteFileAsync(fileName);
        }

        public override async Task<T> Load<T>()
        {
            return await LoadCore<T>(0);
        }

        /// <summary>
        /// The retry argument counts attempts. A first failure logs the error and calls this method
        /// once more with retry 1; a second failure logs and falls through to deserialize whatever
        /// setting holds.
        /// </summary>
        private async Task<T> LoadCore<T>(int retry) where T : class, new()
        {
            String fileName = GetSettingFileName(typeof(T));
            String setting = "";
            
            try
            {
                // When no ISQLiteService is registered, neither the table nor the file is read, so
                // the caller gets a new T().
                if (SQLiteService != null)
                {
                    String name = typeof(T).Name;

                    var selectParameter = new SelectParameter();
                    selectParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("Name", FilterOperator.IsEqualTo, name));

                    var userSetting = await PosSettingRepository.GetAllAsync(selectParameter);

                    if (userSetting.Items != null && userSetting.Items.Count > 0)
                    {
                        setting = userSetting.Items.FirstOrDefault().Setting;
                    }
                    else
                    {
                        // The file is read only when no row matched. A row with an empty Setting
                        // still takes precedence over the file and ends as a new T().
                        if (StorageService.IsFileExisted(fileName))
                        {
                            setting = await StorageService.ReadTextFileAsync(fileName);
                        }

                        // Copies the file contents into a new row so that later loads hit the
                        // table. For example, a first Load of type Foo with only Foo.settings on
                        // disk inserts a Foo row and returns the file's values.
                        if (!String.IsNullOrEmpty(setting))
                        {
                            var posSetting = new cyleTec.Models.PosSetting();
                            posSetting.PosSettingId = Guid.NewGuid();
                            posSetting.Name = name;
                            posSetting.Setting = setting;
                            PosSettingRepository.Insert(posSetting);
                            await PosSettingRepository.SaveChangesAsync();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error("Error while load user settings", e);

                if (retry == 0)
                {
                    // The retry starts over with an empty setting. If the retry itself fails after
                    // reading the file, for instance when the insert throws, the text already read
                    // is still deserialized below.
                    return await LoadCore<T>(retry + 1);
                }
            }

            if (!String.IsNullOrEmpty(setting))
            {
                return SimpleJson.DeserializeObject(setting, typeof(T)) as T;
            }

            return new T();
        }

        public override async Task Save(object settings)
        {
            if (settings != null)
            {
                string setting = SimpleJson.SerializeObject(settings);

                // The file is written before the table is touched, so if the repository calls then
                // throw, the file already holds the new value.
                await StorageService.WriteTextFileAsync(setting, GetSettingFileName(settings.GetType()));

                var selectParameter = new SelectParameter();
                // Keyed by the runtime type's Name, so an object of a derived type is stored under
                // the derived name.
                selectParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("Name", FilterOperator.IsEqualTo, settings.GetType().Name));

                var data = await PosSettingRepository.GetAllAsync(selectParameter);

                if (data.Items != null && data.Items.Count > 0)
                {
                    var posSetting = data.Items.FirstOrDefault();
                    posSetting.Setting = setting;
                    PosSettingRepository.Update(posSetting);
                }
                else
                {
                    var posSetting = new cyleTec.Models.PosSetting();
                    posSetting.PosSettingId = Guid.NewGuid();
                    posSetting.Name = settings.GetType().Name;
                    posSetting.Setting = setting;
                    PosSettingRepository.Insert(posSetting);
                }

                await PosSettingRepository.SaveChangesAsync();
            }
        }

        #endregion

        #region Private
        /// <summary>
        /// A type named Foo maps to "Foo.settings"; the namespace is not part of the name.
        /// </summary>
        private string GetSettingFileName(Type t)
        {
            return t.Name + ".settings";
        }
        #endregion
    }
}
