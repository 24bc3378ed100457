// Stand-in for the Fensalix framework's navigation target: written from its callers.
using System;

namespace Intersoft.Fensalix
{
    public class NavigationTarget
    {
        private NavigationParameter _parameter = new NavigationParameter();

        public NavigationTarget() { }
        public NavigationTarget(Type viewModelType) : this(viewModelType, (NavigationParameter)null) { }

        public NavigationTarget(Type viewModelType, NavigationParameter parameter)
        {
            ViewModelType = viewModelType;
            Parameter = parameter;
        }

        public NavigationTarget(Type viewModelType, string targetName)
            : this(viewModelType, (NavigationParameter)null)
        {
            TargetName = targetName;
        }

        public NavigationTarget(Type viewModelType, NavigationMode navigationMode)
            : this(viewModelType, new NavigationParameter { NavigationMode = navigationMode })
        {
        }

        public Type ViewModelType { get; set; }

        /// <summary>The view model type (same as ViewModelType).</summary>
        public Type Type
        {
            get { return ViewModelType; }
            set { ViewModelType = value; }
        }

        /// <summary>Names the view (or storyboard target) to show for the view model.</summary>
        public string TargetName { get; set; }

        /// <summary>Never null: a fresh NavigationParameter when none was given.</summary>
        public NavigationParameter Parameter
        {
            get { return _parameter; }
            set { _parameter = value ?? new NavigationParameter(); }
        }

        /// <summary>(030's MarkerAdapter) a copy with its own parameter, so setting the copy's data leaves this one alone.</summary>
        public NavigationTarget Clone()
        {
            var parameter = new NavigationParameter(Parameter.Data)
            {
                NavigationMode = Parameter.NavigationMode,
                ModalTransitionStyle = Parameter.ModalTransitionStyle,
                NavigationTargetKind = Parameter.NavigationTargetKind,
                EnsureNavigationContext = Parameter.EnsureNavigationContext,
            };
            if (Parameter.Flags != null)
                foreach (var flag in Parameter.Flags)
                    parameter.Flags[flag.Key] = flag.Value;
            return new NavigationTarget(ViewModelType, parameter) { TargetName = TargetName };
        }
    }
}
