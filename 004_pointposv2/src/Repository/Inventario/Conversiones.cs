/*
 * Sends an inventory conversion to the cloud web service, tagged with the cloud database string,
 * the branch id, the employee, the current shift and the local time. Returns the service's answer,
 * or false if creating the client or making the call throws.
 */
using System;
using welretec.PointCloud;

namespace welretec.Repository.Inventario
{
    public static class Conversiones
    {
        public static bool New(string productoOrigen, string productosResultado, long fkEmpleado)
        {
            try
            {
                Ipoint_webapp_wsClient client = new Ipoint_webapp_wsClient();
                string cloudString = Consultas.InternalFunctions.getCloudDataBase();
                long fkJornada = Ventas.Jornadas.Current;
                long sucursalId = Settings.IdSucursal;

                return client.INV_Conversion_New(cloudString, sucursalId, fkEmpleado, fkJornada, productoOrigen, productosResultado, DateTime.Now);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
