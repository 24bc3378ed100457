/*
 * Sends a batch of entities to a REST endpoint as one JSON POST and turns the server's reply into
 * the app's synchronization result. Every constructor ends in Initialize, which sets client-wins
 * concurrency, the endpoint path and the entity container that later finalizes saved keys.
 * SynchronizeData builds the request, lets two overridable hooks adjust the info and the HTTP
 * request, and arms a timer that cancels the call and stops the channel. It then executes the
 * request, reports failures through OnError, finalizes entities through the container, publishes a
 * paging event on the UI thread and maps the server result into the app's model.
 */
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.Services.Auth;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    ///     Provides an implementation of the ISynchronizationRepository interface using a Rest service provider.
    /// </summary>
    public class SynchronizationRestRepository : RestRepository, ISynchronizationRepository
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="SynchronizationRestRepository" /> class.
        /// </summary>
        public SynchronizationRestRepository()
            : this(new EntityContainer())
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SynchronizationRestRepository" /> class.
        /// </summary>
        /// <param name="baseUrl">The base url for the provider.</param>
        public SynchronizationRestRepository(string baseUrl)
            : this(baseUrl, new EntityContainer())
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SynchronizationRestRepository" /> class.
        /// </summary>
        /// <param name="entityContainer">The entity container.</param>
        public SynchronizationRestRepository(IEntityContainer entityContainer)
        {
            // This overload leaves the base URL to the base class's default constructor. Because
            // Initialize is virtual and is called from here, an override runs before a derived
            // class's own constructor body.
            Initialize(entityContainer);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SynchronizationRestRepository" /> class.
        /// </summary>
        /// <param name="baseUrl">The base url for the provider.</param>
        /// <param name="entityContainer">The entity container.</param>
        public SynchronizationRestRepository(string baseUrl,
            IEntityContainer entityContainer)
            : base(baseUrl)
        {
            // Only this overload and the baseUrl-only one, which chains here, pass a base URL to
            // the base class.
            Initialize(entityContainer);
        }

        /// <summary>
        ///     Gets the synchronization timeout.
        /// </summary>
        public virtual TimeSpan SynchronizationTimeOut
        {
            get
            {
                // Settings are resolved on every read, so an AppSettings registration made after
                // construction still takes effect.
                if (Container.Current.CanResolve<AppSettings>())
                {
                    return Container.Current.Resolve<AppSettings>().SynchronizationTimeOut;
                }

                // Fallback when no AppSettings is registered: 150 seconds, which is two and a half
                // minutes.
                return TimeSpan.FromSeconds(150);
            }
        }

        /// <summary>
        ///     Initializes the specified entity container.
        /// </summary>
        /// <param name="entityContainer">The entity container.</param>
        protected virtual void Initialize(IEntityContainer entityContainer)
        {
            // These are defaults only; all three can be changed later through public setters or an
            // override of this method.
            OptimisticConcurrencyStrategy = OptimisticConcurrencyStrategy.ClientWins;
            SynchronizationSource = "SynchronizeChanges";
            EntityContainer = entityContainer;
        }

        /// <summary> 
        /// Override this method to add custom initialization for the synchronization information.
        /// </summary> 
        /// <param name="info">Synchronization information.</param>
        /// <seealso cref="SynchronizationInfo"/>
        /// <seealso cref="SynchronizeData(IEnumerable, SynchronizationInfo)" />
        protected virtual void InitializeSynchronizationInfo(SynchronizationInfo info)
        {
            // Do nothing here.
        }

        /// <summary>
        /// Override this method to add custom initialization for the synchronization request.
        /// </summary>
        /// <param name="request">Synchronization request.</param>
        /// <param name="entities">Updated Entities to synchronize.</param>        
        protected virtual void InitializeSynchronizationRequest(RestRequest request, IEnumerable<IEntity> entities)
        {
            // A missing push service is allowed; in that case the request goes out without a
            // device token header.
            var pushService = ServiceProvider.GetService<IPushRegistrationService>();
            if(pushService != null)
            {
                // The async token lookup is wrapped in a task whose result is waited for here, so
                // this hook returns only after the token has been read.
                var deviceToken = TaskEx.Run(async () => await pushService.GetSavedDeviceTokenAsync()).WaitForResult();
                // A null token object or an empty token string also means no header is added.
                if (deviceToken != null && !string.IsNullOrEmpty(deviceToken.Token))
                {
                    request.AddHeader("DeviceToken", deviceToken.Token);
                }                
            }

        }

        /// <summary>
        ///     Gets the entity container which contains all entities.
        /// </summary>
        /// <value>The entity container.</value>
        /// <seealso cref="IEntityContainer" />
        public IEntityContainer EntityContainer { get; private set; }

        /// <summary>
        ///     Gets or sets the optimistic concurrency strategy.
        ///     <returns>
        ///     The Optimistic concurrency strategy to resolve the conflicts during the save process. The default value is
        ///     <see cref="Intersoft.Fensalix.Data.OptimisticConcurrencyStrategy.ClientWins">ClientWins</see>.
        ///     </returns>
        /// </summary>
        public OptimisticConcurrencyStrategy OptimisticConcurrencyStrategy { get; set; }

        /// <summary>
        ///     Gets or sets the synchronization srouce.
        /// </summary>
        /// <value>The synchronization source.</value>
        public string SynchronizationSource { get; set; }

        /// <summary>
        ///     Synchronizes the specified data.
        /// </summary>
        /// <param name="items">The items to synchronize.</param>
        /// <param name="info">The synchronization information.</param>
        /// <returns>Synchronization result.</returns>
        /// <seealso cref="IEntity" />
        /// <seealso cref="ChangeState" />
        /// <seealso cref="SynchronizationInfo" />
        /// <seealso cref="ServiceOperation.AfterExecute" />
        public async Task<ISynchronizationResult> SynchronizeData(IEnumerable items, SynchronizationInfo info)
        {
            // A null collection is treated as an empty batch, so a request is still posted with
            // zero entities.
            if (items == null)
            {
                items = new List<IEntity>();
            }

            // OfType silently drops anything that is not an IEntity; for example, three entities
            // plus one string sends two. The query is lazy and is enumerated again when client
            // changes are finalized.
            IEnumerable<IEntity> entities = items.OfType<IEntity>();
            SynchronizationRequest request = new SynchronizationRequest
                {
                    Entities = entities.ToList(),
                    SaveOptions = new SaveOptions
                        {
                            ConcurrencyStrategy = OptimisticConcurrencyStrategy,
                            ReturnSavedEntities = false
                        }
                };

            request.SynchronizationInfo = info;

            // ReturnSavedEntities starts as false, "FromClient" mode turns it on, and an explicit
            // value in info overrides both. For example, Mode "FromClient" with
            // ReturnSavedEntities set to false ends as false. info must be non-null here.
            if (info.Mode == "FromClient")
            {
                request.SaveOptions.ReturnSavedEntities = true;
            }

            if (info.ReturnSavedEntities.HasValue)
            {
                request.SaveOptions.ReturnSavedEntities = info.ReturnSavedEntities.Value;
            }

            // The hook runs after SaveOptions has been computed, so changing Mode or
            // ReturnSavedEntities here no longer affects them. Other changes to info are seen
            // through the same object the request holds.
            InitializeSynchronizationInfo(info);

            // Posts to the path held in SynchronizationSource, "SynchronizeChanges" unless it has
            // been changed.
            var restRequest = new RestRequest(SynchronizationSource, HttpMethod.Post);
            restRequest.RequestFormat = RequestDataFormat.Json;
            restRequest.AddBody(request);

            // Runs after the body is set, so an override can add headers to a complete request. It
            // receives the filtered entity sequence.
            InitializeSynchronizationRequest(restRequest, entities);

            try
            {
                // The same token source is shared by the timeout callback and ExecuteAsync, so the
                // timer can cancel the in-flight call.
                var cts = new CancellationTokenSource();

                SynchronizationRequestData synchronizationRequestData = new SynchronizationRequestData
                {
                    CancelToken = cts,
                    Info = info
                };

                // When SynchronizationTimeOut elapses first, the callback cancels the request and
                // stops the channel named by info.ChannelName. The timer state carries both the
                // token source and the info.
                TimerToken timerToken = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout(state =>
                {
                    var synchronizationData = (SynchronizationRequestData)state;
                    synchronizationData.CancelToken.Cancel();
                    var synchronizationService = ServiceProvider.GetService<ISynchronizationService>();
                    var channel = synchronizationService.GetSynchronizationChannel(synchronizationData.Info.ChannelName);
                    synchronizationService.Stop(channel);
                }, SynchronizationTimeOut, synchronizationRequestData);

                // The tracer is disposed in the finally block, so the trace is closed even when
                // ExecuteAsync throws.
                ITracer tracer = this.EventSource.TraceRequest(this.RestClient, restRequest);
                IRestResponse<Intersoft.Fensalix.Data.EntityModel.SynchronizationResult> response;
                try
                {
                    this.EventSource.LogRequestBody(this.RestClient, restRequest);
                    response = await this.RestClient.ExecuteAsync<Intersoft.Fensalix.Data.EntityModel.SynchronizationResult>(restRequest, cts.Token);
                }
                finally
                {
                    if (tracer != null)
                        tracer.Dispose();
                }

                tracer = null;
                // Disposing the timer token once a response arrives keeps the timeout callback
                // from stopping the channel after the call has finished.
                timerToken.Dispose();

                // A transport-level failure is reported both to the event source and to this
                // repository's OnError handler.
                if (response.ErrorException != null)
                {
                    EventSource.OnError(RestClient, restRequest, response, response.ErrorException);
                    OnError(response.ErrorException, DataAction.SaveChanges);
                }

                Intersoft.Fensalix.Data.EntityModel.SynchronizationResult synchronizationResult = response.Data;

                // A reply that cannot be read as a SynchronizationResult is reported with its raw
                // content. An HTTP 401 becomes an AuthenticationException, so callers can tell an
                // expired login apart from other failures.
                if (synchronizationResult == null)
                {
                    Exception ex = new Exception(response.Content);
                    if(response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                        ex = new AuthenticationException(response.Content);
                    EventSource.OnError(RestClient, restRequest, response, ex);
                    OnError(ex, DataAction.SaveChanges);
                }

                // Server-side errors are prefixed with the channel name. For example, channel
                // "Orders" produces "Orders channel : " followed by the server message.
                if (synchronizationResult.Errors != null)
                {
                    var syncEx = new SynchronizationException(info.ChannelName + " channel : " + synchronizationResult.Errors.ErrorMessage,
                        synchronizationResult.Errors);
                    EventSource.OnError(RestClient, restRequest, response, syncEx);
                    OnError(syncEx, DataAction.SaveChanges);
                }

                IList<IEntity> entitiesToReturn = new List<IEntity>();

                // When saved entities are requested, the server's copies are finalized with the
                // returned key mappings. If the server sends none, an empty list is returned.
                if (request.SaveOptions.ReturnSavedEntities)
                {
                    if (synchronizationResult.Entities != null)
                    {
                        entitiesToReturn = synchronizationResult.Entities.OfType<IEntity>().ToList();

                        entitiesToReturn = EntityContainer.FinalizeServerSaveChanges(entitiesToReturn.ToList(),
                                                                                     synchronizationResult.KeyMappings,
                                                                                     true);
                    }
                }
                else
                {
                    // Otherwise the locally sent entities are finalized with the key mappings,
                    // which re-enumerates the caller's items.
                    entitiesToReturn = EntityContainer.FinalizeClientSaveChanges(entities.ToList(),
                                                                                 synchronizationResult.KeyMappings,
                                                                                 true);
                }

                EventSource.OnSynchronizationSuccess(RestClient, restRequest, response, info);

                // The event reports the first sync type, or null if there is none, together with
                // the page position and the server's total count. Listeners can use it to track
                // paged downloads.
                System.Action publishAction = () =>
                {
                    PagedSynchronizationData data = new PagedSynchronizationData
                    {
                        ChannelName = info.ChannelName,
                        EntityType = info.SyncTypes.FirstOrDefault(),
                        PageIndex = info.PageIndex,
                        PageSize = info.PageSize,
                        TotalItemCount = synchronizationResult.TotalItemCount
                    };

                    EventAggregator.Default.Publish<PagedSynchronizationEvent, PagedSynchronizationData>(data);
                };

                // Publishing is marshalled to the UI thread, so subscribers can update views
                // directly.
                ServiceProvider.GetService<IViewService>().RunOnUIThread(publishAction);

                // A null PagedEntities list from the server still yields an empty list, never
                // null.
                List<Intersoft.AppFramework.Models.PagingEntityModel> pagedEntities = new List<Intersoft.AppFramework.Models.PagingEntityModel>();

                if (synchronizationResult.PagedEntities != null)
                {
                    foreach (var pagedMetric in synchronizationResult.PagedEntities)
                    {
                        pagedEntities.Add(new Intersoft.AppFramework.Models.PagingEntityModel
                        {
                            Type = pagedMetric.Type,
                            Count = pagedMetric.Count
                        });
                    }
                }

                // Combines the finalized entities with the server's timestamps, counts, errors and
                // key mappings.
                ISynchronizationResult result = new Intersoft.AppFramework.Models.SynchronizationResult
                {
                    Entities = entitiesToReturn,
                    FetchedEntities = synchronizationResult.FetchedEntities,
                    Errors = synchronizationResult.Errors,
                    TotalItemCount = synchronizationResult.TotalItemCount,
                    LastSavedDate = synchronizationResult.LastSavedDate,
                    LastSavingDate = synchronizationResult.LastSavingDate,
                    LastSyncedDate = synchronizationResult.LastSyncedDate,
                    LastSyncingDate = synchronizationResult.LastSyncingDate,
                    KeyMappings = synchronizationResult.KeyMappings,
                    PagedEntities = pagedEntities
                };

                return result;


            }
            catch (Exception ex)
            {
                // Any exception thrown inside the try block, including one from ExecuteAsync, is
                // routed to OnError.
                OnError(ex, DataAction.SaveChanges);
            }

            // This null is reached only when the catch block completes.
            return null;
        }
    }
}
