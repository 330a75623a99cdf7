using System;

namespace daltebex.EnterpriseInformationService.Registration
{	
	/// <summary>
    /// Class AssemblyAttribute was derived from - use as an base Assambly Attribute
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, Inherited = false, AllowMultiple = false)]
	public class BaseAssemblyAttribute : Attribute
	{

		///<value>BaseAssemblyAttribute</value>
		public BaseAssemblyAttribute()
		{
		}
	}
}
