// Written for the build (h35vm): 31 view-model files import both System.ComponentModel and Intersoft.AppFramework,
// so `Container.Current` is ambiguous between System.ComponentModel.Container and the framework's
// Intersoft.AppFramework.Container. Inside namespace cyleTec.ViewModels this name is found first and is the
// framework's container itself (Current is inherited).
namespace cyleTec.ViewModels
{
    public class Container : Intersoft.AppFramework.Container
    {
    }
}
