/*
 * Copies one locally stored quotation, its detail lines and each line's discounts to the remote
 * SQL Server database, then marks all of them as synced in the local SQLite database.
 * SaveQuotation inserts the header and then each detail with its discounts inside one remote
 * transaction, building local Synced = 1 updates as it goes. Those updates run in a local
 * transaction only after every remote insert succeeds. Failures handled along the way roll back
 * and return null; on success the new remote quotation id is returned.
 */
using System;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using PointSyncFunctions.Models;
using PointSyncFunctions.Poco;
namespace PointSyncFunctions.Business.LocalBusiness.EntityService
{
    public class QuotationService
    {
        /// <summary>
        /// Written into FK_Sucursal of each remote quotation header this instance inserts.
        /// </summary>
        private long _branchOfficeId;
        private string _localConn;
        private string _remoteConn;
        private LocalRepository _localRepo;
        public QuotationService(long branchOfficeId, string localConnection, ConnectionParams connparams)
        {
            _branchOfficeId = branchOfficeId;
            _localConn = localConnection;
            _remoteConn = ConnectionTools.ChangeDatabase(new PointDbCopEntities(), connparams).Database.Connection.ConnectionString;
            _localRepo = new LocalRepository(localConnection, connparams);
        }
        /// <summary>
        /// Returns the remote key of the inserted quotation, or null when an insert, a local update
        /// or a commit fails.
        /// </summary>
        public long? SaveQuotation(Local_VTS_Cotizaciones localQuotation)
        {
            var localQuotationDetails = _localRepo.GetData<Local_VTS_Cotizaciones_detalle>(Point.SLCW.fmt("VTS_Cotizaciones_detalle", string.Format("FK_Cotizacion = {0}", localQuotation.PK_Cotizacion), ""));
            // Discounts for all details are loaded in one query and split per detail inside the
            // loop.
            var localQuotationDetailsDiscounts = _localRepo.GetData<Local_VTS_Cotizaciones_detalle_descuentos>(Point.SLCW.fmt("VTS_Cotizaciones_detalle_descuentos", "FK_Detalle in " + "(" + string.Join(",", localQuotationDetails.Select(q => q.PK_Detalle)) + ")", ""));
            string localQuotationUpdQuery = Point.UD.fmt("VTS_Cotizaciones", "Synced = 1", string.Format("PK_Cotizacion = {0}", localQuotation.PK_Cotizacion));
            string quotationInsertQuery = GetQuotationInsertQuery(localQuotation);
            long? quotationId = null;
            long? quotationDetailId = null;
            StringBuilder sbLocalQuotationDetailsQ = new StringBuilder();
            StringBuilder sbLocalQuotationDetailsQDiscounts = new StringBuilder();
            using (var scope = new SqlConnection(_remoteConn))
            {
                scope.Open();
                using (SqlTransaction trans = scope.BeginTransaction())
                {
                    try
                    {
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = scope;
                        cmd.Transaction = trans;
                        cmd.CommandText = quotationInsertQuery;
                        // SELECT SCOPE_IDENTITY() at the end of the insert makes this the new
                        // remote header id; zero or less aborts the save.
                        quotationId = ConnectionTools.ExecuteScalar<long>(cmd);
                        if (quotationId <= 0)
                            throw new Exception();
                        for (int i = 0; i < localQuotationDetails.Count; i++)
                        {
                            // Each detail insert receives the remote header id, and the identity
                            // it returns becomes the FK_Detalle of that detail's discounts.
                            cmd.CommandText = GetQuotationDetailInsertQuery(localQuotationDetails[i], quotationId.Value);
                            quotationDetailId = ConnectionTools.ExecuteScalar<long>(cmd);
                            if (quotationDetailId <= 0)
                                throw new Exception();
                            sbLocalQuotationDetailsQ.Append(Point.UD.fmt("VTS_Cotizaciones_detalle", "Synced = 1", string.Format("PK_Detalle = {0}", localQuotationDetails[i].PK_Detalle)));
                            // Discounts are matched to their detail by local key, then inserted
                            // against quotationDetailId, the remote key of the detail just
                            // inserted.
                            var qDisc = localQuotationDetailsDiscounts.Where(q => q.FK_Detalle == localQuotationDetails[i].PK_Detalle).ToList();
                            for (int ii = 0; ii < qDisc.Count; ii++)
                            {
                                cmd.CommandText = GetQuotationDetailDiscountInsertQuery(qDisc[ii], quotationDetailId.Value);
                                // The SCOPE_IDENTITY result of this insert is not read; only the
                                // affected row count is checked, and zero rolls back the whole
                                // save.
                                if (cmd.ExecuteNonQuery() <= 0)
                                    throw new Exception();
                                sbLocalQuotationDetailsQDiscounts.Append(Point.UD.fmt("VTS_Cotizaciones_detalle_descuentos", "Synced = 1", string.Format("PK_Descuento = {0}", qDisc[ii].PK_Descuento)));
                            }
                        }
                        using (SQLiteConnection conn = new SQLiteConnection(_localConn))
                        {
                            conn.Open();
                            using (SQLiteTransaction trans2 = conn.BeginTransaction())
                            {
                                SQLiteCommand cmd2 = new SQLiteCommand();
                                cmd2.Connection = conn;
                                cmd2.Transaction = trans2;
                                try
                                {
                                    // The header update must change a row. The detail and discount
                                    // updates only need to when text was collected, because a
                                    // quotation with no details or no discounts leaves those
                                    // builders empty.
                                    cmd2.CommandText = localQuotationUpdQuery;
                                    if (cmd2.ExecuteNonQuery() <= 0)
                                        throw new SQLiteException();
                                    cmd2.CommandText = sbLocalQuotationDetailsQ.ToString();
                                    if (cmd2.ExecuteNonQuery() <= 0 && sbLocalQuotationDetailsQ.Length > 0)
                                        throw new SQLiteException();
                                    cmd2.CommandText = sbLocalQuotationDetailsQDiscounts.ToString();
                                    if (cmd2.ExecuteNonQuery() <= 0 && sbLocalQuotationDetailsQDiscounts.Length > 0)
                                        throw new SQLiteException();
                                }
                                catch (SQLiteException ex)
                                {
                                    // Both transactions are still open here, so both are undone
                                    // and neither database keeps a partial sync.
                                    trans2.Rollback();
                                    trans.Rollback();
                                    return null;
                                }
                                // The remote commit runs before the local one, so local rows are
                                // marked synced only after the remote data is committed.
                                trans.Commit();
                                trans2.Commit();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        return null;
                    }
                }
            }
            return quotationId;
        }
        /// <summary>
        /// Header INSERT. The local key goes into LPK_Cotizacion, and a missing FK_Cliente becomes
        /// an unquoted null. visible and agrupar_conceptos are written as 1 or 0, and dates use
        /// yyyy-MM-dd HH:mm:ss. A null grupo_concepto or Comentarios becomes ''.
        /// </summary>
        public string GetQuotationInsertQuery(Local_VTS_Cotizaciones c)
        {
            return String.Format("INSERT INTO VTS_Cotizaciones" +
                                "(LPK_Cotizacion,Fecha_hora,Visible,FK_Cliente,FK_Empleado,agrupar_conceptos,grupo_conceptos,Expiracion,Comentarios,FK_Sucursal)" +
                                "VALUES" +
                                "('{0}','{1}','{2}',{3},'{4}','{5}','{6}','{7}','{8}','{9}'); SELECT SCOPE_IDENTITY();",
                    c.PK_Cotizacion, c.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), c.visible ? 1 : 0, c.FK_Cliente.HasValue ? "'" + c.FK_Cliente.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" : "null",
                    c.FK_Empleado, c.agrupar_conceptos ? 1 : 0, c.grupo_concepto != null ? c.grupo_concepto.ScapeSingleQuote() : null, c.expiracion.ToString("yyyy-MM-dd HH:mm:ss"), c.Comentarios != null ? c.Comentarios.ScapeSingleQuote() : null, _branchOfficeId);
        }
        /// <summary>
        /// Detail INSERT. FK_Cotizacion takes the remote header id and LFK_Cotizacion the local
        /// one. Numbers use the invariant culture, so 12.5 stays 12.5, and a missing Costo_unitario
        /// is written as null.
        /// </summary>
        public string GetQuotationDetailInsertQuery(Local_VTS_Cotizaciones_detalle c, long quotationId)
        {
            return (string.Format("INSERT INTO VTS_Cotizaciones_detalle" + "(LPK_Detalle,FK_Cotizacion,LFK_Cotizacion,FK_Producto,Cantidad,Precio_venta,Impuesto,Costo_unitario,Cancelado,Fecha_hora)" + "VALUES" + "('{0}','{1}','{2}','{3}','{4}','{5}','{6}',{7},'{8}','{9}'); SELECT SCOPE_IDENTITY();", c.PK_Detalle, quotationId, c.FK_Cotizacion, c.FK_Producto, c.Cantidad.ToString(System.Globalization.CultureInfo.InvariantCulture), c.Precio_venta.ToString(System.Globalization.CultureInfo.InvariantCulture), c.Impuesto.ToString(System.Globalization.CultureInfo.InvariantCulture), c.Costo_unitario.HasValue ? "'" + c.Costo_unitario.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" : "null", c.Cancelado ? 1 : 0, c.fecha_hora.ToString("yyyy-MM-dd HH:mm:ss")));
        }
        /// <summary>
        /// Discount INSERT. FK_Detalle is the remote detail id and LFK_Detalle the local one, and
        /// percent and amount use the invariant culture.
        /// </summary>
        public string GetQuotationDetailDiscountInsertQuery(Local_VTS_Cotizaciones_detalle_descuentos c, long quotationDetailId)
        {
            return (string.Format("INSERT INTO VTS_Cotizaciones_detalle_descuentos" + "(LPK_Descuento,FK_Detalle,LFK_Detalle,FK_Promocion,Descuento_p,Descuento_i,FK_Autoriza)" + "VALUES" + "('{0}','{1}','{2}','{3}','{4}','{5}','{6}'); SELECT SCOPE_IDENTITY();", c.PK_Descuento, quotationDetailId, c.FK_Detalle, c.FK_Promocion, c.Descuento_p.ToString(System.Globalization.CultureInfo.InvariantCulture), c.Descuento_i.ToString(System.Globalization.CultureInfo.InvariantCulture), c.FK_Autoriza));
        }
    }
}
