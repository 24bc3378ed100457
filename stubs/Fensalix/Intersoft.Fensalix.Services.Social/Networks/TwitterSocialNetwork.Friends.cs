// Stand-in for the rest of the Fensalix framework's TwitterSocialNetwork (friends page reader, error reader): written from its callers.
using System.Collections.Generic;
using Intersoft.Fensalix.RestClient;

namespace Intersoft.Fensalix.Services.Social.Networks
{
    public partial class TwitterSocialNetwork
    {
        /// <summary>Reads {"users": [profiles], "next_cursor_str": cursor}; cursor "0" marks the last page.</summary>
        protected virtual IPagedSelectResult<IUserProfile> ParseFriends(JsonObject json)
        {
            var friends = new List<IUserProfile>();
            var users = json.ContainsKey("users") ? json["users"] as JsonArray : null;
            if (users != null)
                foreach (var item in users)
                    friends.Add(ParseUserProfileData(item));

            string next = json.GetString("next_cursor_str");
            return new PagedSelectResult<IUserProfile>(friends, next == "0" ? null : next);
        }

        /// <summary>Turns {"errors": [{"message", "code"}]} into a SocialException.</summary>
        protected override void HandleFetchAsyncResponse(IRestResponse response, JsonObject json)
        {
            var errors = json.ContainsKey("errors") ? json["errors"] as JsonArray : null;
            if (errors == null || errors.Count == 0)
                return;

            var error = errors[0] as JsonObject;
            if (error == null)
                return;

            int code;
            int.TryParse(error.GetString("code"), out code);
            throw new SocialException(error.GetString("message"), GetExceptionKind(code)) { Response = response };
        }
    }
}
