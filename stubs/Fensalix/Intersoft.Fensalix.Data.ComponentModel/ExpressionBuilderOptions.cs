// Stand-in for the Fensalix framework's ExpressionBuilderOptions: written from its callers.
namespace Intersoft.Fensalix.Data.ComponentModel
{
    public class ExpressionBuilderOptions
    {
        public ExpressionBuilderOptions()
        {
            LiftMemberAccessToNull = true;
        }

        /// <summary>When true, a null link in a member path gives the default value instead of throwing.</summary>
        public bool LiftMemberAccessToNull { get; set; }

        public void CopyFrom(ExpressionBuilderOptions other)
        {
            if (other != null)
                LiftMemberAccessToNull = other.LiftMemberAccessToNull;
        }
    }
}
