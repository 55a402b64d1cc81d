/*
 * Carries the box, branch, remote connection parameters, local connection string, table list and
 * box type as one object for the catalog service.
 */
using PointSyncFunctions.Business.LocalBusiness;
using PointSyncFunctions.Models.Enums;

namespace PointSyncFunctions
{
    public class CatalogInputModel
    {
        public string boxId { get; set; }
        public long branchOfficeId { get; set; }
        public ConnectionParams connparams { get; set; }
        public string localConnection { get; set; }
        public string[] tablesToSync { get; set; }
        public BoxTypesEnum boxType { get; set; }
    }
}
