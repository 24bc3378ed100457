// Namespaces that 037's files import (using directives) and that nothing in the build defines yet: declared empty so that the imports resolve.
// A namespace whose types the files do use gets them in its own place (stubs/Mono.Android, stubs/Fensalix, 037); the empty declaration here may stay.
namespace Android.Support.V4.View { }
namespace Android.Support.V7.Widget.Helper { }
namespace cyleTec.Attributes { }
namespace cyleTec.Core.Utilities { }
namespace cyleTec.DomainModels.Common { }
namespace cyleTec.DomainModels.Offering { }
namespace cyleTec.ViewModels.Android { }
namespace cyleTec.ViewModels.Report { }
namespace Intersoft.Android.Extensions { }
namespace Intersoft.AppFramework.Droid { }
namespace Intersoft.Fensalix.Android.v7.Extensions { }
namespace Intersoft.Fensalix.Graphics { }
namespace Intersoft.Fensalix.Localization { }
namespace Intersoft.Fensalix.Runtime.CompilerServices { }
namespace Intersoft.Fensalix.Services.Barcode.Android { }
namespace pelleNor.Android.Presenters { }
namespace pelleNor.Android.Utilities { }
