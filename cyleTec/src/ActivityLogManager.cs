/*
 * Buffers activity log entries in memory and writes them to the local repository in batches. Add
 * builds an entry stamped with the register, the given user (or else the current user) and the
 * time. Once the buffer reaches the configured size, Add calls Save. Save swaps in an empty buffer
 * before writing, and on any failure it puts the unsaved entries back at the front.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using cyleTec.DomainModels.Commerce;
using cyleTec.ModelServices;
using cyleTec.ViewModels;
using System.Collections.Generic;


namespace cyleTec
{
    public class ActivityLogManager
    {
        public ActivityLogManager()
        {
            this.Logs = new List<PosActivityLog>();
        }

        /// <summary>
        /// Resolved from the container on every access rather than cached.
        /// </summary>
        public AppViewModel AppViewModel { get { return Container.Current.Resolve<AppViewModel>(); } }

        public ILocalPosActivityLogRepository ActivityLogRepository
        {
            get
            {
                return Container.Current.Resolve<ILocalPosActivityLogRepository>();
            }
        }

        public List<PosActivityLog> Logs { get; set; }


        public void Add(string name, string category, string entityType, Guid entityId, string registerId, User user)
        {
            try
            {
                var log = new PosActivityLog();
                log.PosActivityLogId = Guid.NewGuid();
                // A registerId that is not a valid Guid string throws here; the catch below logs
                // the error and the entry is dropped.
                log.RegisterId = Guid.Parse(registerId);
                log.Category = category;
                log.Name = name;
                log.Time = DateTime.Now;
                log.EntityType = entityType;
                log.EntityId = entityId;

                if (user != null)
                {
                    log.CreatedBy = user.UserName;
                    log.ModifiedBy = user.UserName;
                    log.UserId = user.UserId;
                }
                else
                {
                    // With no user passed in, the entry falls back to the service's current user,
                    // and it stays without user fields if there is none.
                    var currentUser = AppViewModel.GetService<IUserService>().GetCurrentUser<User>();
                    if (currentUser != null)
                    {
                        log.CreatedBy = currentUser.UserName;
                        log.ModifiedBy = currentUser.UserName;
                        log.UserId = currentUser.UserId;
                    }
                }

                log.CreatedDate = DateTime.Now;
                log.ModifiedDate = DateTime.Now;

                this.Logs.Add(log);

                // With a buffer size of 10, the tenth Add triggers Save; a size of zero or less
                // makes every Add save.
                if (this.Logs.Count >= AppViewModel.CommerceAppSettings.GeneralSettings.ActivityLogBufferSize)
                {
                    this.Save();
                }
            }
            catch (Exception e)
            {
                AppViewModel.Logger.Error("Error save activity log", e);
            }
        }

        public async void Save()
        {
            // Taking the list and replacing it before the await means entries added while the
            // write is in progress go into the new list, not into the batch being saved.
            var pending = this.Logs;
            this.Logs = new List<PosActivityLog>();
            try
            {
                foreach (var log in pending)
                {
                    ActivityLogRepository.Insert(log);
                }
                
                await this.ActivityLogRepository.SaveChangesAsync();

                AppViewModel.SyncActivityLog();

            }
            catch (Exception)
            {
                // Putting the batch back at index 0 keeps it ahead of any entries added during the
                // failed attempt, so the next Save writes them first and in their original order.
                this.Logs.InsertRange(0, pending);
            }
        }

    }
}
