// Stand-in for the Fensalix framework's v7 drawer settings (the widths of a drawer activity's side drawers): written from its callers (034/036/040 MainDrawerActivity).
namespace Intersoft.Fensalix.Android.v7
{
    public class DrawerSettings
    {
        /// <summary>The left drawer's width, in dp.</summary>
        public int LeftDrawerWidth { get; set; } = 280;

        /// <summary>The right drawer's width, in dp.</summary>
        public int RightDrawerWidth { get; set; } = 280;
    }
}
