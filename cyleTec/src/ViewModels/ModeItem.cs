/*
 * Describes one selectable work mode by name and on/off state. The four icon flags split that
 * state for the view. For the names Checker Mode and Driver Mode, exactly one flag is true; for
 * example, an inactive Driver Mode sets only DriverIconOff. Any other name leaves all four false.
 */
namespace cyleTec.ViewModels
{
    public class ModeItem
    {
        public ModeItem(string modeName, bool active)
        {
            this.ModeName = modeName;
            this.Active = active;
        }

        public string ModeName { get; set; }
        public bool Active { get; set; }

        /// <summary>
        /// Names are compared case-sensitively with ==, so the text must match the constructor
        /// strings exactly.
        /// </summary>
        public bool CheckerIcon
        {
            get
            {
                if(ModeName == "Checker Mode" && Active)
                {
                    return true;
                }
                return false;
            }
        }

        public bool CheckerIconOff
        {
            get
            {                
                    if (ModeName == "Checker Mode" && !Active)
                    {
                        return true;
                    }
                    return false;                
            }
        }

        public bool DriverIcon
        {
            get
            {
                if (ModeName == "Driver Mode" && Active)
                {
                    return true;
                }
                return false;
            }
        }

        public bool DriverIconOff
        {
            get
            {
                if (ModeName == "Driver Mode" && !Active)
                {
                    return true;
                }
                return false;
            }
        }

    }
}
