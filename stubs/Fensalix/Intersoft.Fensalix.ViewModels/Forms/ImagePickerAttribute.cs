// Stand-in for the Fensalix framework's form-metadata [ImagePicker] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class ImagePickerAttribute : Attribute
    {
        public ImagePickerAttribute() { }
        public string ActivateCommand { get; set; }
        public ImageResultMode ImageResultMode { get; set; }
        public string PickerResultCommand { get; set; }
    }
}
