// Stand-in for the Fensalix framework's social feed post: written from its callers.
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.Social
{
    public interface IFeedPost
    {
        string Text { get; set; }
        IList<Uri> Links { get; set; }
        IList<byte[]> Images { get; set; }
    }
}
