using System;
using System.Timers;

using SL_Tools.Connection;


using SL_Business.Objects;

using SL_Exception;

using SoltaRix.Objects;
using SL_ContractServicesTransport.Contracts;
using BriveVan.Processes;

using SL_Tools.Files;

namespace RenteFen.Services
{
    public partial class DeleteService : IDeleteService, IDisposable
    {
    }
}
