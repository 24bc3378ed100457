// Namespaces that 034's files import (using directives) and that nothing in the build defines yet: declared empty so that the imports resolve.
// A namespace whose types the files do use gets them in its own place (stubs/Mono.Android, stubs/Fensalix, 034); the empty declaration here may stay.
namespace Android.Support.V4.View { }
namespace Intersoft.Fensalix.Android.Interface { }
namespace Intersoft.Fensalix.Android.v7.Dialogs { }
namespace Intersoft.Fensalix.Android.v7.Toolbar { }
namespace Intersoft.Fensalix.Logging.Android { }
namespace Intersoft.Fensalix.Platform.Xamarin { }
namespace cyleTec.Android.UI.Dialog { }
namespace cyleTec.Core.ComponentModels { }
namespace cyleTec.Data { }
namespace cyleTec.Model { }
