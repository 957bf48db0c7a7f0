/*
 * Fetches one Chassis through ChassisDao by matching a single column, either the full VRN or the
 * parc identifier, against the caller's string.
 */
using System;
using System.Data.SqlClient;

using SL_Tools.Connection;
using SL_DAL;
using SoltaRix.Objects;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {        
		public Chassis GetChassisByVRN(AppConnectionString appConn, string VRN)
		{
			// The caller's connection string decides which database is searched.
			return ChassisDao.GetByCriteria<Chassis>(appConn, Chassis.VRNFullStr, VRN);
		}


		public Chassis GetChassisByIdParc(AppConnectionString appConn, string IdParc)
		{
			return ChassisDao.GetByCriteria<Chassis>(appConn, Chassis.IdentifiantParcFullStr, IdParc);
		}

    }
}
