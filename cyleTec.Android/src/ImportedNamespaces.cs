// Namespaces that 034's files import (using directives): declared empty so that the imports resolve where nothing else defines them.
// Where a namespace also holds types (stubs/Mono.Android, stubs/Fensalix, 034), its empty declaration here does no harm.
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
