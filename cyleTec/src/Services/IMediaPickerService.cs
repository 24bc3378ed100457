/*
 * Platform media picker that passes the chosen image or video to a callback as a string, and lists
 * the videos available.
 */
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Mobile;
using System;

namespace cyleTec.Services
{
    public interface IMediaPickerService : IMobileComponentService
    {
        void ChooseImage(Action<string> action);
        void ChooseVideo(Action<string> action);

        IEnumerable<string> GetAvailableVideos();
    }
}
