/*
 * Declares the activation form: a titled form with one section holding a single stacked text input
 * for the activation code, with autocorrection off.
 */
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    [Form(Title = "Activation")]
    public class ActivationFormMetadata
    {
        [Section]
        public static ActivationSection Activation;

        public class ActivationSection
        {
            [StringInput(Placeholder = "Activation Code", AutoCorrection = AutoCorrectionType.No)]
            [Layout(Style = LayoutStyle.Stack)]
            public static string ActivationCode;
        }
    }
}
