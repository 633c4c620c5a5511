/*
 * Holds a paid online service request in public fields and passes them to the registration web
 * service proxy, either to save the request or to read back status rows for a serial and system
 * code. Each call builds a new proxy and turns any exception into a default result.
 */
using System;
using System.Data;

namespace ProductRegistrations
{
    /// <summary>A request for a paid online service, sent to and followed on the registration server.</summary>
    public class OnlinePaidServices
    {
        /// <summary>
        /// Every field starts as an empty string, so a field left unset is sent as empty rather
        /// than null.
        /// </summary>
        public string ClientName = "";
        public string remarks = "";
        public string Address = "";
        public string Phone = "";
        public string Email = "";
        public string Version = "";
        public string ProductSerial = "";
        public string systemCode = "";
        public string GeneratedCode = "";
        public string Employeename = "";

        public long SaveOnlinePaidServiceDetails()
        {
            try
            {
                // Process-wide setting: later HTTP requests also go out without an Expect
                // 100-continue header.
                System.Net.ServicePointManager.Expect100Continue = false;
                Registration.Briterel.com.RegWebService webProductRegistrationService = new Registration.Briterel.com.RegWebService();
                return webProductRegistrationService.SaveOnlinePaidServiceDetails(ClientName, remarks, Address, Phone, Email,
                    Version, ProductSerial, systemCode, GeneratedCode, Employeename);
            }
            catch (Exception ex)
            {
                // Any failure gives 0, so a server reply of 0 looks the same as a failure.
                return 0;
            }
        }

        public DataTable SelectOnlinePaidServicesStatus(string _ProductSerial, string _SystemCode)
        {
            // Created first so that an exception still leaves an empty table to return.
            DataTable dt = new DataTable();
            try
            {
                Registration.Briterel.com.RegWebService webProductRegistrationService = new Registration.Briterel.com.RegWebService();
                dt = webProductRegistrationService.SelectOnlinePaidServicesStatus(_ProductSerial, _SystemCode);
            }
            catch (Exception ex)
            {
            }
            // Returns null, not the empty table, when the service itself answers with null.
            return dt;
        }
    }
}
