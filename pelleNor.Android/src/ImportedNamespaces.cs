// Namespaces that 037's files import (using directives): declared empty so that the imports resolve where nothing else defines them.
// Where a namespace also holds types (stubs/Mono.Android, stubs/Fensalix, 037), its empty declaration here does no harm.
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
