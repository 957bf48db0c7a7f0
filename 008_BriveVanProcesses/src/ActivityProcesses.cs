    using SoltaRix.Objects;    
    using SL_DAL;
namespace BriveVan.Processes
{
    public partial class ActivityProcesses
    {}
}
