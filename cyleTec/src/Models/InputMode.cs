/*
 * Defines three shared input modes, each a display name paired with a number: a custom amount
 * named by the store currency with 1, a custom percentage with 0, and a predefined mode with 2.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft;
using Intersoft.Fensalix;

namespace cyleTec.Models
{
    public class InputMode : ModelBase
    {
        /// <summary>
        /// Static initialisers run when the type is first used, so a CommerceAppSettings must
        /// already be registered in Container.Current by then, because its currency becomes this
        /// mode's name.
        /// </summary>
        public static InputMode CustomAmount = new InputMode(CommerceAppSettings.StoreSettings.Currency, 1);

        public static InputMode CustomPercentage = new InputMode(" % ", 0);

        public static InputMode Predefined = new InputMode("predefined", 2);

        public InputMode()
        {
        }

        public InputMode(string name, int value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>
        /// Resolves from the container on every read rather than keeping the instance.
        /// </summary>
        public static CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        public string Name { get; set; }
        public int Value { get; set; }
    }

}
