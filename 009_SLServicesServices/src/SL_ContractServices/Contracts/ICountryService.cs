using System.Collections.Generic;
using System.ServiceModel;
using SL_IContainers.IObjects;

namespace SL_ContractServices.Contracts
{
    /// <summary>
    /// Contract of the WCF service CountryService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface ICountryService
    {
        [OperationContract]
        List<ICountry> GetAllCountriesOfDb(string db);
    }
}
