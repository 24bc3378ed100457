// Stand-in for the Fensalix framework's smart (dynamic) paging bookkeeping: the pages of a paged channel still to fetch after its first answer. Written from the callers in 012's SynchronizationService.shared.cs (IdReferences, TotalEntitiesToFetch, GetEntitiesFromSmartPagingAsync).
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// Made from a paged channel's first answer and kept in its SynchronizationInfo.InternalTag (never sent). Each page
    /// is a sync type (null: the request's own SyncTypes) and a page index:
    /// a single-type request continues after the page it got; in a request of several types, the server held back
    /// the types it listed in PagedEntities, so all their pages follow; an answer without PagedEntities whose
    /// TotalItemCount exceeds what came continues with the next pages of the same request.
    /// </summary>
    public class SmartPagingPlan
    {
        public class Page
        {
            public string SyncType { get; set; }
            public int PageIndex { get; set; }
        }

        private readonly Queue<Page> _pages;

        public SmartPagingPlan(IEnumerable<Page> pages)
        {
            _pages = new Queue<Page>(pages);
        }

        public int Remaining
        {
            get { lock (_pages) return _pages.Count; }
        }

        /// <summary>The next page to fetch, or null when all were handed out.</summary>
        public Page Next()
        {
            lock (_pages)
                return _pages.Count > 0 ? _pages.Dequeue() : null;
        }

        /// <summary>Plans the remaining pages of the answer (unless the server gave its own IdReferences) and keeps the plan in info.InternalTag.</summary>
        public static SmartPagingPlan Attach(ISynchronizationResult result, SynchronizationInfo info)
        {
            if (result == null || info == null || info.PageSize <= 0)
                return null;
            if (result.IdReferences != null && result.IdReferences.Count > 0)
                return null;

            int pageSize = info.PageSize;
            int fetched = result.FetchedEntities != null ? result.FetchedEntities.Count : 0;
            List<string> syncTypes = info.SyncTypes ?? new List<string>();
            List<Page> pages = new List<Page>();
            int total;

            List<Models.PagingEntityModel> paged = result.PagedEntities ?? new List<Models.PagingEntityModel>();
            if (paged.Count > 0)
            {
                total = fetched;
                foreach (Models.PagingEntityModel pagedType in paged)
                {
                    string typeName = ShortName(pagedType.Type);
                    int pageCount = (int)Math.Ceiling(pagedType.Count / (double)pageSize);
                    bool singleType = syncTypes.Count == 1;
                    int first = singleType ? info.PageIndex + 1 : 0;
                    for (int index = first; index < pageCount; index++)
                        pages.Add(new Page { SyncType = typeName, PageIndex = index });
                    total = singleType ? pagedType.Count : total + pagedType.Count;
                }
            }
            else
            {
                total = result.TotalItemCount;
                if (fetched > 0 && total > fetched)
                {
                    int pageCount = (int)Math.Ceiling(total / (double)pageSize);
                    for (int index = info.PageIndex + 1; index < pageCount; index++)
                        pages.Add(new Page { PageIndex = index });
                }
            }

            if (pages.Count == 0)
                return null;

            SmartPagingPlan plan = new SmartPagingPlan(pages);
            // One reference per page: the first answer's, then the planned ones.
            result.IdReferences = new List<object> { info.PageIndex };
            result.IdReferences.AddRange(pages.Cast<object>());
            result.TotalEntitiesToFetch = total;
            info.InternalTag = plan;
            return plan;
        }

        private static string ShortName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
                return typeName;
            string name = typeName.Split(',')[0].Trim();
            int dot = name.LastIndexOf('.');
            return dot >= 0 ? name.Substring(dot + 1) : name;
        }
    }
}
