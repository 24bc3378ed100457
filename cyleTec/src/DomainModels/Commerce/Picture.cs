/*
 * Wraps a picture's file path as a Uri rather than a string.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class Picture
    {
        public Uri FilePath { get; set; }
    }
}
