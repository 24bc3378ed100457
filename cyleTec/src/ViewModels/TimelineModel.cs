/*
 * A titled node whose Childs list holds nested nodes of the same type, forming a tree.
 */
using System.Collections.Generic;

namespace cyleTec.ViewModels
{
    public class TimelineModel
    {
        public string Title {
            get;
            set;
        }

        public List<TimelineModel> Childs {
            get;
            set;
        }
    }
}
