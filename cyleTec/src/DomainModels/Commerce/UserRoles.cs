/*
 * User role keys; FullAdmin is full, and RestrictedPos is pos_limited, which builds on Pos.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct UserRoles
    {
        public const string FullAdmin = "full";
        public const string RestrictedAdmin = "limited";
        public const string Pos = "pos";
        public const string RestrictedPos = "pos_limited";
    }
}
