    using SoltaRix.Objects;    
    using SoltaRix.Adapters;
    using SL_DAL;
namespace BriveVan.Processes
{
    public partial class ActivityProcesses
    {}
}
