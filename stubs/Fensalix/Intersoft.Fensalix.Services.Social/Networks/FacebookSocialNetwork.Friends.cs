// Stand-in for the rest of the Fensalix framework's FacebookSocialNetwork (the friends page reader): written from its callers.
using System.Collections.Generic;
using Intersoft.Fensalix.RestClient;

namespace Intersoft.Fensalix.Services.Social.Networks
{
    public partial class FacebookSocialNetwork
    {
        /// <summary>Reads {"data": [profiles], "paging": {"next": url}}.</summary>
        protected virtual IPagedSelectResult<IUserProfile> ParseFriends(JsonObject json)
        {
            var friends = new List<IUserProfile>();
            var data = json.ContainsKey("data") ? json["data"] as JsonArray : null;
            if (data != null)
                foreach (var item in data)
                    friends.Add(ParseUserProfile((JsonObject)item));

            var paging = json.ContainsKey("paging") ? json["paging"] as JsonObject : null;
            return new PagedSelectResult<IUserProfile>(friends, paging != null ? paging.GetString("next") : null);
        }
    }
}
