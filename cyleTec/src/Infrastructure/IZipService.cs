/*
 * Declares a mobile component that zips the listed files into a named archive in a target
 * directory and returns a bool.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Mobile;
using System.Collections.Generic;

namespace cyleTec.Infrastructure
{
    public interface IZipService : IMobileComponentService
    {
        bool Zip(List<string> arrFiles, string sZipToDirectory, string sZipFileName);
    }
}
