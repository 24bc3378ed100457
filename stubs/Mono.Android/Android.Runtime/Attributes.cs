// Stand-in for the Android host's binding attributes (Mono.Android): plain, with no Java VM behind it.
using System;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.ReturnValue | AttributeTargets.Parameter | AttributeTargets.Field | AttributeTargets.Property)]
	public class GeneratedEnumAttribute : Attribute { }

	[AttributeUsage (AttributeTargets.All)]
	public class PreserveAttribute : Attribute {
		public bool AllMembers;
		public bool Conditional;
	}

	[AttributeUsage (AttributeTargets.All, AllowMultiple = true)]
	public class AnnotationAttribute : Attribute {
		public AnnotationAttribute (string javaName) { JavaName = javaName; }
		public string JavaName { get; }
	}

	[AttributeUsage (AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue)]
	public class IntDefinitionAttribute : Attribute {
		public IntDefinitionAttribute (string constantMember) { ConstantMember = constantMember; }
		public string ConstantMember { get; }
		public string JniField { get; set; }
	}

	[AttributeUsage (AttributeTargets.All)]
	public class IntDefAttribute : Attribute {
		public string Type { get; set; }
		public string[] Fields { get; set; }
		public bool Flag { get; set; }
	}

	[AttributeUsage (AttributeTargets.All)]
	public class StringDefAttribute : Attribute {
		public string Type { get; set; }
		public string[] Fields { get; set; }
	}

	[AttributeUsage (AttributeTargets.Assembly)]
	public class ResourceDesignerAttribute : Attribute {
		public ResourceDesignerAttribute (string fullName) { FullName = fullName; }
		public string FullName { get; }
		public bool IsApplication { get; set; }
	}
}
