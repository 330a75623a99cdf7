/*
 * Time-stamped statistics row covering a Start-to-End period, holding the statistic's type, its
 * data as a string and a string naming that data's type.
 */
using System;
using daltebex.EnterpriseInformationService.Communication;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    [CreateObject(typeof(StatisticalData))]
    public interface IStatisticalData : IDataContractTimeStampRow
    {
        DateTime Start  {get;set;}
        DateTime End {get;set;}
        string StatType {get;set;}
        string StatData {get;set;}
        string StatDataType {get;set;}
    }
}
