/*
 * Reads product stock from the remote database through two table-valued functions and maps the
 * rows to typed lists. One lookup is by product, the other is by branch office over a list of
 * product ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PointSyncFunctions.Models.Poco;

namespace PointSyncFunctions.Business.LocalBusiness.Services
{
    public class InventoryService
    {
        private long _branchOfficeId;
        private RemoteRepository _remoteRepo;
        private ConnectionParams _connparams;
        public InventoryService(long branchOfficeId, ConnectionParams connparams)
        {
            _branchOfficeId = branchOfficeId;
            _connparams = connparams;
            _remoteRepo = new RemoteRepository(connparams);
        }

        public List<ProductExistence> GetProductExistencesById(long id)
        {
            try
            {
                var sqlResults = _remoteRepo.GetData(String.Format("select * from INV_Existencias_Productos_Caja_getbyProduct({0});", id));
                return sqlResults.ToTypedList<ProductExistence>();
            }
            catch (Exception)
            {
                // Any failure returns null, which callers can tell apart from an empty result
                // list.
                return null;
            }
        }

        public List<ProductExistenceInBranchOffice> GetProductExistenceByBranchOfficeId(long branchOfficeId, long[] productIds)
        {
            try
            {
                // Product ids are sent as one comma-wrapped string: [3, 7] becomes ",3,7,", and an
                // empty array becomes ",,".
                var sqlResults = _remoteRepo.GetData(String.Format("select * from INV_Existencias_Productos_Caja_getbySucursa({0}, '{1}');", branchOfficeId, "," + String.Join(",", productIds) + ","));
                return sqlResults.ToTypedList<ProductExistenceInBranchOffice>();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
