using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;

namespace Utilities.clsNetwork
{
    /// <summary>
    /// The Windows services of a computer on the network, as clsDAL checks them when it cannot
    /// reach SQL Server.
    /// </summary>
    public class MachineServices
    {
        /// <summary>
        /// Whether the SQL Server instance's service (MSSQL$INSTANCE, or MSSQLSERVER for the default
        /// instance) exists on the computer. Deny when its services cannot be listed; exp then
        /// holds why.
        /// </summary>
        public SQLInstanceStatus IsSQLInstanceInstalled(string machine, string instanceName, ref Exception exp)
        {
            string service = string.IsNullOrEmpty(instanceName) || instanceName.Equals("MSSQLSERVER", StringComparison.OrdinalIgnoreCase)
                ? "MSSQLSERVER" : "MSSQL$" + instanceName.ToUpper();
            try
            {
                return ServiceController.GetServices(machine).Any(s => s.ServiceName.Equals(service, StringComparison.OrdinalIgnoreCase))
                    ? SQLInstanceStatus.Installed : SQLInstanceStatus.NotInstalled;
            }
            catch (Exception ex)
            {
                exp = ex;
                return SQLInstanceStatus.Deny;
            }
        }

        /// <summary>
        /// The status of the named services on the computer: Running only when every one of them
        /// runs (all) or the first one does (not all). Otherwise the status of the first that does
        /// not run, with exp naming it.
        /// </summary>
        public ServiceControllerStatus GetServiceStatus(bool all, string machine, List<string> serviceNames, ref Exception exp)
        {
            foreach (string name in all ? serviceNames : serviceNames.Take(1))
            {
                try
                {
                    using (ServiceController service = new ServiceController(name, machine))
                    {
                        if (service.Status != ServiceControllerStatus.Running)
                        {
                            exp = new Exception("سرویس " + name + " اجرا نمی شود");
                            return service.Status;
                        }
                    }
                }
                catch (Exception ex)
                {
                    exp = ex;
                    return ServiceControllerStatus.Stopped;
                }
            }
            return ServiceControllerStatus.Running;
        }
    }
}
