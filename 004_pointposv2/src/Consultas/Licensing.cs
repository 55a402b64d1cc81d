/*
 * Activates and verifies a device licence through the Accounts web service client held in one
 * field. Verification falls back to locally stored settings when the service call throws.
 */
using Newtonsoft.Json;
using welretec.Properties;
using System;

namespace welretec.Consultas
{
    class Licensing
    {
        public string Lcing_activate(string licence, string macAddres, string ipAddress, string deviceName) =>
            _wsAcc.accnt_lcing_activate(licence, macAddres, ipAddress, deviceName);

        public string Lcing_verify(string licence, string macAddres, string ipAddress, string deviceName)
        {
            string r;
            try
            {
                r = _wsAcc.accnt_lcing_verify(licence, macAddres, ipAddress, deviceName);
            }
            catch (Exception)
            {
                // Any exception from the service lands here. The caller then gets JSON built from
                // the five stored settings instead of the service's reply.
                r =  JsonConvert.SerializeObject(
            new
            {
                idSucursal = Settings.Default["idSucursal"].ToString(),
                nombreSucursal = Settings.Default["nombreSucursal"].ToString(),
                nombreCuenta = Settings.Default["nombreCuenta"].ToString(),
                db_cloud = Settings.Default["db_cloud"].ToString(),
                USA = Settings.Default["USA"].ToString(),
            }
        );
            }
            return r;
        }

        Accounts.Ipoint_webapp_AccClient _wsAcc = new Accounts.Ipoint_webapp_AccClient();
    }
}
