// Namespaces that 038's files import (using directives) and that nothing it references defines (or defines only empty, which another assembly can't see): declared empty so that the imports resolve.
namespace cyleTec.Commands { }
namespace cyleTec.Extensions { }
namespace norroRen.Android.Fragments { }
