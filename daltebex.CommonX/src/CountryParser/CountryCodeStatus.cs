namespace daltebex.CommonX.CountryParser
{
	/// <summary>
	/// Specifies the assignment status of a country code.
	/// </summary>
	public enum CountryCodeStatus
	{
		/// <summary>The code is officially assigned.</summary>
		OfficiallyAssigned = 0,
		/// <summary>The code is indeterminately reserved.</summary>
		IndeterminatelyReserved = 1,
		/// <summary>The code is exceptionally reserved.</summary>
		ExceptionallyReserved = 5,
		/// <summary>The code is transitionally reserved.</summary>
		TransitionallyReserved = 2,
		/// <summary>The status is unknown.</summary>
		Unknown = 10
	}	// CountryCodeStatus
}  // namespace daltebex.CommonX.CountryParser
