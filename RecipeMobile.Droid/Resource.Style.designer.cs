#pragma warning disable 1591

namespace RecipeMobile.Droid {
	
	
	/// <summary>
	/// Helper classes that simplify reference resource values.
	/// </summary>
	public partial class Resource {
	    		
		public partial class Style {
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Style()
			{
			}
		}
	}
}
#pragma warning restore 1591
