namespace cyleTec
{
    /// <summary>
    /// Base of the app's own plain models (form models, pick-list items): the framework's model base,
    /// which raises PropertyChanged through OnPropertyChanged.
    /// </summary>
    public class ModelBase : Intersoft.AppFramework.Models.ModelBase
    {
    }
}
