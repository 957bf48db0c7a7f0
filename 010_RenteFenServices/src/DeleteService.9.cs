using System;
using System.Timers;

using SL_Tools.Connection;
using SL_Tools.Exception;

using SL_IContainers.Container;
using SL_IContainers.BusinessObject;
using SL_IContainers.ReturnObjectActivities;

using SL_Business.Objects;
using SL_Business.Objects.Abstract;
using SL_Business.Objects.Plannings;

using SL_Exception;
using SL_Exception.Solid;

using SoltaRix.Objects;
using SL_ContractServicesTransport.Contracts;
using BriveVan.Processes;

using Solid.Tools.Files;
using SL_Tools.Files;

namespace RenteFen.Services
{
    public partial class DeleteService : IDeleteService, IDisposable
    {
    }
}
