/*
 * Declares a logging switch, product registration context flags, and read-only product information
 * such as version, licensing, expiry and OEM state, with a standalone check per product ID.
 */
using System;

using daltebex.CommonX.ProductManager;

namespace daltebex.EnterpriseInformationService
{
	/// <summary>
	/// Tools implements this over its static EnableLogging field, and its LogMessage overloads
	/// write only when the object passed in has this flag set to true.
	/// </summary>
	public interface IOperationLogging
	{
		bool EnableLogging { get; set; }
	}
	
	public interface IProductContextRegistration
	{
		bool BetaTime { get; }
		
		bool DEVEnvironment { get; }
		
		EISVersion EISApplied { get; }
		
		Registration.RKVersion RegistrationKeyVersion { get; }
		
		bool SetUpProductTransmission { get; }
	}
	
	public interface IProductInfo
	{
		ProductManager.ProductIDs ProductID { get; }
		
		string ProductOEMOwnerName { get; }
		
		string ProductFileName { get; }
		
		string ProductCodeBase { get; }
		
		string ProductName { get; }
		
		Version ProductVersion { get; }
		
		string ProductVersionFormatted { get; }
		
		string ProductCopyright { get; }
		
		string ProductLicensed { get; }
		
		DateTime ProductExpiryDate { get; }
		
		string ProductExpirationMessage { get; }
		
		bool ProductOEM { get; }
		
		bool ProductStandalone(ProductManager.ProductIDs productID);
	}
}
