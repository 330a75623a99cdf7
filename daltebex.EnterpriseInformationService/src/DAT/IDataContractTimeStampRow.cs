namespace daltebex.EnterpriseInformationService.DAT
{
	/// <summary>
	/// A data contract row that carries the Added/Updated time stamps.
	/// </summary>
	public interface IDataContractTimeStampRow : IDataContractRow, IRowTimeStamp
	{
	}
}
