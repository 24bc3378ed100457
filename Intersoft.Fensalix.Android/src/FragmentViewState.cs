using System.Collections.Generic;

namespace Intersoft.Fensalix.Android
{
    /// <summary>
    /// Represents the state of a fragment. 
    /// </summary>
    internal class FragmentViewState : ViewState
    {
        #region Members

        /// <summary>
        /// Saved states of the child views inside this fragment.
        /// </summary>
        private List<ViewState> viewStates;

        /// <summary>
        /// Ids of the containers that host nested fragments.
        /// </summary>
        private List<int> fragmentContainers;

        #endregion Members

        #region Internal Properties

        /// <summary>
        /// Gets or sets the child view states.
        /// </summary>
        internal List<ViewState> ChildViewStates
        {
            get { return viewStates; }
            set { viewStates = value; }
        }

        /// <summary>
        /// Gets or sets the container identifiers.
        /// </summary>
        internal List<int> FragmentContainers
        {
            get { return fragmentContainers; }
            set { fragmentContainers = value; }
        }

        #endregion Internal Properties
    }
}
