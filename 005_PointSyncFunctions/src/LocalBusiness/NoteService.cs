/*
 * Copies a locally stored sale note (SQLite), with its detail lines, detail discounts and
 * payments, into a SQL Server database. It also builds SQL text for copying server records back
 * into the local store. SaveNote reads the local rows through LocalRepository and inserts them
 * remotely inside one SQL Server transaction, using the identities returned by SELECT
 * SCOPE_IDENTITY() to link child rows. It then marks the local rows as synced inside a SQLite
 * transaction and commits the remote transaction only after those local updates succeed. The query
 * builders format values straight into SQL strings: dates as "yyyy-MM-dd HH:mm:ss", decimals in
 * invariant culture, and nullable values as a quoted literal or a bare null.
 */
using PointSyncFunctions.Business.LocalBusiness;
using PointSyncFunctions.Models;
using PointSyncFunctions.Poco;
using System;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Text;

namespace PointSyncFunctions.LocalBusiness
{
    public class NoteService
    {
        /// <summary>
        /// Written into the FK_Sucursal column of every remote insert and of the remote note
        /// update.
        /// </summary>
        private long _branchOfficeId;
        /// <summary>
        /// SQLite connection string; SaveNote opens it only after every remote insert has
        /// succeeded.
        /// </summary>
        private string _localConn;
        /// <summary>
        /// SQL Server connection string; SaveNote opens a plain SqlConnection with it rather than
        /// going through the entity context.
        /// </summary>
        private string _remoteConn;
        /// <summary>
        /// Reads the local note, detail, discount and payment rows that SaveNote sends to the
        /// server.
        /// </summary>
        private LocalRepository _localRepo;

        public NoteService(long branchOfficeId, string localConnection, ConnectionParams connparams)
        {
            _branchOfficeId = branchOfficeId;
            _localConn = localConnection;
            // The connection string is read once, after ChangeDatabase(connparams), so every later
            // call uses the database chosen here.
            _remoteConn = new PointDbCopEntities().ChangeDatabase(connparams).Database.Connection.ConnectionString;
            _localRepo = new LocalRepository(localConnection, connparams);
        }

        /// <summary>
        /// Returns the server id of the inserted note, or null if any remote insert or local update
        /// fails. Inserts run in dependency order: note, then each detail, then that detail's
        /// discounts, then payments. Each child needs the server id produced by the step before it.
        /// Local rows are marked synced only while the remote transaction is still open, so the two
        /// stores stay consistent on failure.
        /// </summary>
        public long? SaveNote(Local_VTS_Notas localNote, long rfk_DayTrip, string boxId)
        {
            // The condition text selects payment rows whose FK_Nota equals this note's local
            // PK_Nota; details are selected the same way on the next line.
            var localNotePayments = _localRepo.GetData<Local_VTS_Notas_pagos>(Point.SLCW.fmt("VTS_Notas_pagos", "FK_Nota = " + localNote.PK_Nota, ""));
            var localNoteDetails = _localRepo.GetData<Local_VTS_Notas_detalle>(Point.SLCW.fmt("VTS_Notas_detalle", "FK_Nota = " + localNote.PK_Nota, ""));
            // Reads the whole discount table with an empty condition and filters it in memory.
            // Only discounts whose FK_Detalle is one of this note's detail keys are kept. For
            // example, with details 7 and 9, only discounts with FK_Detalle 7 or 9 remain.
            var localNoteDetailDiscounts = _localRepo.GetData<Local_VTS_Notas_detalle_descuentos>(Point.SLC.fmt("VTS_Notas_detalle_descuentos", "", "")).Where(ndd => localNoteDetails.Select(nd => nd.PK_Detalle).Contains(ndd.FK_Detalle)).ToList();
            // {0} is left as a placeholder and filled with the server note id just before the
            // local update runs; Resync is cleared together with Synced.
            var updateNoteQuery = @"UPDATE VTS_Notas SET Synced = 1, RPK_Nota = {0}, Resync = 0 WHERE PK_Nota = " + localNote.PK_Nota;
            var updateNotePaymentsQuery = @"UPDATE VTS_Notas_pagos SET Synced = 1 WHERE FK_Nota = " + localNote.PK_Nota;
            var nQuery = GetNoteInsertQuery(localNote, rfk_DayTrip, boxId);
            long? NoteId = null;
            long? NoteDetailId = null;
            // These builders collect semicolon-separated UPDATE statements. Each is then run as a
            // single command text inside the local transaction.
            var updateNoteDetailsQuery = new StringBuilder();
            var updateNoteDetailDiscountsQuery = new StringBuilder();
            using (var remoteCon = new SqlConnection(_remoteConn))
            {
                remoteCon.Open();
                // All server inserts share this transaction, so a failure at any step leaves no
                // partial note on the server.
                using (var remoteTransaction = remoteCon.BeginTransaction())
                {
                    try
                    {
                        //Note
                        var insertNoteCommand = remoteCon.CreateCommand();
                        // One command object is reused for every server insert; only CommandText
                        // changes between steps, and the transaction is bound once here.
                        insertNoteCommand.Transaction = remoteTransaction;
                        insertNoteCommand.CommandText = nQuery;
                        // The insert text ends with SELECT SCOPE_IDENTITY(), so the scalar is the
                        // new server row id. A non-positive id throws, which sends control to the
                        // outer catch.
                        NoteId = insertNoteCommand.ExecuteScalar<long>();
                        if (NoteId <= 0) throw new Exception();

                        //Note Details
                        for (var i = 0; i < localNoteDetails.Count; i++)
                        {
                            // The detail is linked to the server note id from the previous step
                            // and to the server day-trip id supplied by the caller.
                            insertNoteCommand.CommandText = GetNoteDetailInsertQuery(localNoteDetails[i], NoteId.Value, rfk_DayTrip);
                            NoteDetailId = insertNoteCommand.ExecuteScalar<long>();
                            if (NoteDetailId <= 0) throw new Exception();
                            // Records the server detail id against the local PK_Detalle, so the
                            // local row can later be matched to its server copy.
                            updateNoteDetailsQuery.Append("UPDATE VTS_Notas_detalle SET Synced = 1, RPK_Detalle = " + NoteDetailId + " WHERE PK_Detalle = " + localNoteDetails[i].PK_Detalle + ";");

                            // The list is materialised immediately, so the lambda reads the
                            // current value of i.
                            var thisNoteDetailDiscounts = localNoteDetailDiscounts.Where(ndd => ndd.FK_Detalle == localNoteDetails[i].PK_Detalle).ToList();
                            for (var j = 0; j < thisNoteDetailDiscounts.Count; j++)
                            {
                                // Each discount must be inserted after its detail because it
                                // references the server detail id just returned.
                                insertNoteCommand.CommandText = GetNoteDetailDiscountInsertQuery(thisNoteDetailDiscounts[j], NoteDetailId.Value);
                                // ExecuteNonQuery returns the affected-row count; zero or less is
                                // treated as a failed insert.
                                if (insertNoteCommand.ExecuteNonQuery() <= 0) throw new Exception();
                                // The statement updates every discount of the local detail, so a
                                // detail with three discounts appends the same text three times;
                                // the repeats set the same values.
                                updateNoteDetailDiscountsQuery.Append("UPDATE VTS_Notas_detalle_descuentos SET Synced = 1 WHERE FK_Detalle = " + localNoteDetails[i].PK_Detalle + ";");
                            }
                        }

                        //Note Payments
                        for (var i = 0; i < localNotePayments.Count; i++)
                        {
                            // Payments reference the server note id and server day-trip id, not
                            // the local keys.
                            insertNoteCommand.CommandText = GetNotePaymentInsertQuery(localNotePayments[i], NoteId.Value, rfk_DayTrip);
                            if (insertNoteCommand.ExecuteNonQuery() <= 0) throw new Exception();
                        }

                        //Local Note mark as sync
                        using (var localConnection = new SQLiteConnection(_localConn))
                        {
                            // The local connection is opened inside the remote try block. Any
                            // failure here is still covered by a remote rollback.
                            localConnection.Open();
                            using (var transaction = localConnection.BeginTransaction())
                            {
                                // The command is tied to the local transaction, so all four
                                // updates commit or roll back together.
                                var localCommand = new SQLiteCommand();
                                localCommand.Connection = localConnection;
                                localCommand.Transaction = transaction;

                                try
                                {
                                    // Fills RPK_Nota with the server note id, linking the local
                                    // note to its server copy.
                                    localCommand.CommandText = string.Format(updateNoteQuery, NoteId);
                                    // The note row must exist locally; zero affected rows raises
                                    // SQLiteException so both transactions are rolled back.
                                    if (localCommand.ExecuteNonQuery() <= 0) throw new SQLiteException();

                                    localCommand.CommandText = updateNoteDetailsQuery.ToString();
                                    // Zero affected rows counts as an error only when the note had
                                    // details; with no details there is nothing to mark.
                                    if (localCommand.ExecuteNonQuery() <= 0 && localNoteDetails.Any()) throw new SQLiteException();

                                    localCommand.CommandText = updateNoteDetailDiscountsQuery.ToString();
                                    // The discount check uses this note's discount list, so a note
                                    // without discounts tolerates zero affected rows.
                                    if (localCommand.ExecuteNonQuery() <= 0 && localNoteDetailDiscounts.Any()) throw new SQLiteException();

                                    localCommand.CommandText = updateNotePaymentsQuery;
                                    // One statement marks all of the note's payments at once,
                                    // keyed by the local note id.
                                    if (localCommand.ExecuteNonQuery() <= 0 && localNotePayments.Any()) throw new SQLiteException();
                                }
                                catch (SQLiteException)
                                {
                                    // A local failure undoes both sides, so the server keeps no
                                    // copy of a note that stays unsynced locally.
                                    transaction.Rollback();
                                    remoteTransaction.Rollback();
                                    return null;
                                }

                                // The server is committed first, then the local store. Both
                                // commits are reached only when every step above succeeded.
                                remoteTransaction.Commit();
                                transaction.Commit();
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Catches the bare exceptions thrown on non-positive ids or row counts,
                        // and any database error raised during the remote inserts; only the server
                        // transaction is rolled back here.
                        remoteTransaction.Rollback();
                        return null;
                    }
                }
            }
            // Non-null only when both commits ran.
            return NoteId;
        }

        /// <summary>
        /// Builds the server insert for a note plus a trailing SELECT SCOPE_IDENTITY(). FK_Jornada
        /// gets the server day-trip id, while LPK_Nota and LFK_Jornada keep the local keys.
        /// Placeholders {5}, {10}, {13}, {14}, {15} and {28} are not quoted in the template because
        /// their arguments are either a quoted value or the bare word null. For example, FK_Cancelo
        /// 12 gives '12', and no value gives null. Both FK_Cliente and LFK_Cliente receive the
        /// note's FK_Cliente. Free-text fields go through ScapeSingleQuote before being placed
        /// inside quotes.
        /// </summary>
        public string GetNoteInsertQuery(Local_VTS_Notas n, long rfk_DayTrip, string boxId)
        {
            return string.Format(@"INSERT INTO VTS_Notas (FK_Jornada,LPK_Nota,LFK_Jornada,Folio,Fecha_hora,Fecha_hora_cierre,visible,Pagada,Abierta,Cancelado,FK_Cancelo,Codigo_Facturacion,credito,FK_Cliente,LFK_Cliente,Recompensa,Tipo_cotizacion,Tipo_en_proceso,Tipo_uso_propio,Facturado,agrupar_conceptos,grupo_concepto,FK_Sucursal,No_recuperable,Comentarios,ID_Caja,FK_Empleado,Mesa,FK_Direccion_Entrega) VALUES ('{0}','{1}','{2}','{3}','{4}',{5},'{6}','{7}','{8}','{9}',{10},'{11}','{12}',{13},{14},{15},'{16}','{17}','{18}','{19}','{20}','{21}','{22}','{23}','{24}','{25}','{26}','{27}',{28}); SELECT SCOPE_IDENTITY();",
                    rfk_DayTrip,
                    n.PK_Nota,
                    n.FK_Jornada,
                    n.Folio,
                    n.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"),
                    n.Fecha_hora_cierre.HasValue ? "'" + n.Fecha_hora_cierre.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" : "null",
                    n.visible,
                    n.Pagada,
                    n.Abierta,
                    n.Cancelado,
                    n.FK_Cancelo.HasValue ? "'" + n.FK_Cancelo.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null",
                    n.Codigo_Facturacion.ScapeSingleQuote(),
                    n.credito,
                    n.FK_Cliente.HasValue ? "'" + n.FK_Cliente.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null",
                    n.FK_Cliente.HasValue ? "'" + n.FK_Cliente.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null",
                    n.Recompensa.HasValue ? "'" + n.Recompensa.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null",
                    n.Tipo_cotizacion,
                    n.Tipo_en_proceso,
                    n.Tipo_uso_propio,
                    n.Facturado,
                    n.agrupar_conceptos,
                    n.grupo_concepto.ScapeSingleQuote(),
                    _branchOfficeId,
                    n.No_recuperable,
                    n.Comentarios.ScapeSingleQuote(),
                    boxId,
                    n.FK_Empleado,
                    n.Mesa.ScapeSingleQuote(),
                    n.FK_Direccion_Entrega.HasValue ? "'" + n.FK_Direccion_Entrega.Value + "'" : "null"
                );
        }

        /// <summary>
        /// Builds an UPDATE for the server note identified by RPK_Nota. Reading RPK_Nota.Value
        /// throws InvalidOperationException when the note has no server id. Local and day-trip keys
        /// are not touched. FK_Sucursal is overwritten with this service's branch id, and nullable
        /// columns follow the same quoted-or-null rule as the insert.
        /// </summary>
        public string GetNoteUpdateQuery(Local_VTS_Notas n, string boxId)
        {
            return string.Format(@"UPDATE VTS_Notas SET Folio = '{0}',Fecha_hora = '{1}',Fecha_hora_cierre = {2},visible = '{3}',Pagada = '{4}',Abierta = '{5}',Cancelado = '{6}',FK_Cancelo = {7},Codigo_Facturacion = '{8}',credito = '{9}',FK_Cliente = {10},Recompensa = {11},Tipo_cotizacion = '{12}',Tipo_en_proceso = '{13}',Tipo_uso_propio = '{14}',Facturado = '{15}',agrupar_conceptos = '{16}',grupo_concepto = '{17}',FK_Sucursal = '{18}',No_recuperable = '{19}',Comentarios = '{20}',ID_Caja = '{21}',FK_Empleado = '{22}',Mesa = '{23}',FK_Direccion_Entrega = {24} WHERE PK_Nota = " + n.RPK_Nota.Value,
                    n.Folio,
                    n.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"),
                    n.Fecha_hora_cierre.HasValue ? "'" + n.Fecha_hora_cierre.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" : "null",
                    n.visible,
                    n.Pagada,
                    n.Abierta,
                    n.Cancelado,
                    n.FK_Cancelo.HasValue ? "'" + n.FK_Cancelo.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null",
                    n.Codigo_Facturacion.ScapeSingleQuote(),
                    n.credito,
                    n.FK_Cliente.HasValue ? "'" + n.FK_Cliente.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null",
                    n.Recompensa.HasValue ? "'" + n.Recompensa.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null",
                    n.Tipo_cotizacion,
                    n.Tipo_en_proceso,
                    n.Tipo_uso_propio,
                    n.Facturado,
                    n.agrupar_conceptos,
                    n.grupo_concepto.ScapeSingleQuote(),
                    _branchOfficeId,
                    n.No_recuperable,
                    n.Comentarios.ScapeSingleQuote(),
                    boxId,
                    n.FK_Empleado,
                    n.Mesa.ScapeSingleQuote(),
                    n.FK_Direccion_Entrega.HasValue ? "'" + n.FK_Direccion_Entrega.Value + "'" : "null"
                );
        }

        /// <summary>
        /// Builds a SQLite insert from a server note. The local PK_Nota takes LPK_Nota, and
        /// RPK_Nota takes the server PK_Nota. Booleans are written as 1 or 0. Last_Sync is the
        /// current local time, the row is stored as Synced = 1 and Resync = 0, and
        /// FK_Direccion_Cliente is always null.
        /// </summary>
        public string GetLocalNoteInsertQuery(VTS_Notas n)
        {
            return string.Format(@"INSERT INTO VTS_Notas (PK_Nota,FK_Jornada,Folio,Fecha_hora,Fecha_hora_cierre,visible,Pagada,Abierta,Cancelado,FK_Cancelo,Codigo_Facturacion,credito,FK_Cliente,Recompensa,Tipo_cotizacion,Tipo_en_proceso,Tipo_uso_propio,Facturado,agrupar_conceptos,grupo_concepto,No_recuperable,Comentarios,Last_Sync,Synced,Resync,RPK_Nota,FK_Direccion_Cliente,FK_Empleado,Mesa,FK_Direccion_Entrega) VALUES ('{0}','{1}','{2}','{3}',{4},'{5}','{6}','{7}','{8}',{9},'{10}','{11}',{12},{13},'{14}','{15}','{16}','{17}','{18}','{19}','{20}','{21}','{22}','{23}','{24}','{25}',{26},'{27}','{28}',{29});",
                        n.LPK_Nota,
                        n.LFK_Jornada,
                        n.Folio,
                        n.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"),
                        n.Fecha_hora_cierre.HasValue ? "'" + n.Fecha_hora_cierre.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" : "null",
                        n.visible ? 1 : 0,
                        n.Pagada ? 1 : 0,
                        n.Abierta ? 1 : 0,
                        n.Cancelado ? 1 : 0,
                        n.FK_Cancelo.HasValue ? "'" + n.FK_Cancelo.Value + "'" : "null",
                        n.Codigo_Facturacion.ScapeSingleQuote(),
                        n.credito ? 1 : 0,
                        n.FK_Cliente.HasValue ? "'" + n.FK_Cliente.Value + "'" : "null",
                        n.Recompensa.HasValue ? "'" + n.Recompensa.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null",
                        n.Tipo_cotizacion ? 1 : 0,
                        n.Tipo_en_proceso ? 1 : 0,
                        n.Tipo_uso_propio ? 1 : 0,
                        n.Facturado ? 1 : 0,
                        n.agrupar_conceptos ? 1 : 0,
                        n.grupo_concepto.ScapeSingleQuote(),
                        n.No_recuperable ? 1 : 0,
                        n.Comentarios.ScapeSingleQuote(),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                        1, /*Synced*/
                        0, /*ReSync*/
                        n.PK_Nota,
                        "null", /*FK_Direccion_Cliente*/
                        n.FK_Empleado,
                        n.Mesa.ScapeSingleQuote(), /*Mesa*/
                        n.FK_Direccion_Entrega.HasValue ? "'" + n.FK_Direccion_Entrega.Value + "'" : "null" /*FK_Direccion_Entrega*/
                    );
        }

        /// <summary>
        /// Builds the server insert for one detail line, ending with SELECT SCOPE_IDENTITY() so
        /// SaveNote can read the new detail id. LPK_Detalle, LFK_Nota and LFK_Jornada keep the
        /// local keys, and Costo_unitario is written as a quoted value or a bare null.
        /// </summary>
        private string GetNoteDetailInsertQuery(Local_VTS_Notas_detalle nd, long NoteId, long DayTripId)
        {
            return string.Format(@"INSERT INTO VTS_Notas_detalle (FK_Nota,FK_Jornada,LPK_Detalle,LFK_Nota,LFK_Jornada,FK_Producto,Cantidad,Precio_venta,Impuesto,Costo_unitario,Cancelado,fecha_hora,FK_Sucursal) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}',{9},'{10}','{11}','{12}'); SELECT SCOPE_IDENTITY();",
                        NoteId,
                        DayTripId,
                        nd.PK_Detalle,
                        nd.FK_Nota,
                        nd.FK_Jornada,
                        nd.FK_Producto,
                        nd.Cantidad.ToString(CultureInfo.InvariantCulture),
                        nd.Precio_venta.ToString(CultureInfo.InvariantCulture),
                        nd.Impuesto.ToString(CultureInfo.InvariantCulture),
                        nd.Costo_unitario.HasValue ? "'" + nd.Costo_unitario.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null",
                        nd.Cancelado,
                        nd.fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"),
                        _branchOfficeId
                    );
        }

        /// <summary>
        /// FK_Detalle is the server detail id, while LPK_Descuento and LFK_Detalle keep the local
        /// keys. There is no SCOPE_IDENTITY here, so SaveNote checks the affected-row count
        /// instead.
        /// </summary>
        private string GetNoteDetailDiscountInsertQuery(Local_VTS_Notas_detalle_descuentos ndd, long rfk_noteDetail)
        {
            return string.Format(@"INSERT INTO VTS_Notas_detalle_descuentos (FK_Detalle,LPK_Descuento,LFK_Detalle,FK_Promocion,Descuento_p,Descuento_i,FK_Autoriza,FK_Sucursal) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}');",
                        rfk_noteDetail,
                        ndd.PK_Descuento,
                        ndd.FK_Detalle,
                        ndd.FK_Promocion,
                        ndd.Descuento_p.ToString(CultureInfo.InvariantCulture),
                        ndd.Descuento_i.ToString(CultureInfo.InvariantCulture),
                        ndd.FK_Autoriza,
                        _branchOfficeId
                    );
        }

        /// <summary>
        /// Builds a SQLite detail insert from a server row. The local PK_Detalle takes LPK_Detalle,
        /// RPK_Detalle takes the server PK_Detalle, and the row is stored as Synced = 1 and
        /// Editable = 1.
        /// </summary>
        public string GetLocalNoteDetailInsertQuery(VTS_Notas_detalle n)
        {
            return string.Format(@"INSERT INTO VTS_Notas_detalle (PK_Detalle,FK_Nota,FK_Jornada,FK_Producto,Cantidad,Precio_venta,Impuesto,Costo_unitario,Cancelado,fecha_hora,Synced,Editable,RPK_Detalle) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}',{7},'{8}','{9}','{10}','{11}','{12}');",
                        n.LPK_Detalle,
                        n.LFK_Nota,
                        n.LFK_Jornada,
                        n.FK_Producto,
                        n.Cantidad.ToString(CultureInfo.InvariantCulture),
                        n.Precio_venta.ToString(CultureInfo.InvariantCulture),
                        n.Impuesto.ToString(CultureInfo.InvariantCulture),
                        n.Costo_unitario.HasValue ? "'" + n.Costo_unitario.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null",
                        n.Cancelado ? 1 : 0,
                        n.fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"),
                        1, /*Synced*/
                        1, /*Editable*/
                        n.PK_Detalle
                    );
        }

        /// <summary>
        /// Local discount keys come from LPK_Descuento and LFK_Detalle; no server key column is
        /// written, and the row is stored as synced.
        /// </summary>
        public string GetLocalNoteDetailDiscountInsertQuery(VTS_Notas_detalle_descuentos n)
        {
            return string.Format(@"INSERT INTO VTS_Notas_detalle_descuentos (PK_Descuento,FK_Detalle,FK_Promocion,Descuento_p,Descuento_i,FK_Autoriza,Synced) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}');",
                        n.LPK_Descuento,
                        n.LFK_Detalle,
                        n.FK_Promocion,
                        n.Descuento_p.ToString(CultureInfo.InvariantCulture),
                        n.Descuento_i.ToString(CultureInfo.InvariantCulture),
                        n.FK_Autoriza,
                        1 /*Synced*/
                    );
        }

        /// <summary>
        /// Builds a SQLite payment insert. When Cantidad_pago has no value, the unquoted Importe is
        /// used instead. For example, Importe 150.5 gives 150.5, while Cantidad_pago 200 gives
        /// '200'. A missing Cantidad_cambio becomes 0, and a missing FK_Cancelo or FK_Cliente
        /// becomes null.
        /// </summary>
        public string GetLocalNotePaymentInsertQuery(VTS_Notas_pagos n)
        {
            return string.Format(@"INSERT INTO VTS_Notas_pagos (PK_Pago,FK_Nota,FK_Jornada,FK_tipo_pago,Cantidad_pago,Cantidad_cambio,Importe,Impuesto,Cancelado,FK_Cancelo,digitos_tc,hora_fecha,Synced,FK_Cliente,INE) VALUES ('{0}','{1}','{2}','{3}',{4},{5},'{6}','{7}','{8}',{9},'{10}','{11}','{12}',{13},'{14}');",
                        n.LPK_Pago,
                        n.LFK_Nota,
                        n.LFK_Jornada,
                        n.FK_tipo_pago,
                        n.Cantidad_pago.HasValue ? "'" + n.Cantidad_pago.Value.ToString(CultureInfo.InvariantCulture) + "'" : n.Importe.ToString(CultureInfo.InvariantCulture),
                        n.Cantidad_cambio.HasValue ? "'" + n.Cantidad_cambio.Value.ToString(CultureInfo.InvariantCulture) + "'" : "0",
                        n.Importe.ToString(CultureInfo.InvariantCulture),
                        n.Impuesto.ToString(CultureInfo.InvariantCulture),
                        n.Cancelado ? 1 : 0,
                        n.FK_Cancelo.HasValue ? "'" + n.FK_Cancelo.Value + "'" : "null",
                        n.digitos_tc.ScapeSingleQuote(),
                        n.hora_fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                        1, /*Synced*/
                        n.FK_Cliente.HasValue ? "'" + n.FK_Cliente.Value + "'" : "null",
                        n.INE.ScapeSingleQuote()
                    );
        }

        private string GetNotePaymentInsertQuery(Local_VTS_Notas_pagos np, long rpk_note, long rpk_dayTrip)
        {
            // string.Format renders the null argument for LFK_Anticipo as an empty string, so that
            // column receives ''. FK_Cancelo and FK_Cliente follow the quoted-or-null rule.
            var notePaymentInsertQueryTemplate = string.Format(@"INSERT INTO VTS_Notas_pagos (FK_Nota,FK_Jornada,LPK_Pago,LFK_Nota,LFK_Jornada,FK_tipo_pago,Cantidad_pago,Cantidad_cambio,Importe,Impuesto,Cancelado,FK_Cancelo,LFK_Anticipo,digitos_tc,hora_fecha,FK_Sucursal,FK_Cliente,INE) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}',{11},'{12}','{13}','{14}','{15}',{16},'{17}');",
                        rpk_note,
                        rpk_dayTrip,
                        np.PK_Pago,
                        np.FK_Nota,
                        np.FK_Jornada,
                        np.FK_tipo_pago,
                        np.Cantidad_pago.ToString(CultureInfo.InvariantCulture),
                        np.Cantidad_cambio.ToString(CultureInfo.InvariantCulture),
                        np.Importe.ToString(CultureInfo.InvariantCulture),
                        np.Impuesto.ToString(CultureInfo.InvariantCulture),
                        np.Cancelado,
                        np.FK_Cancelo.HasValue ? "'" + np.FK_Cancelo.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null",
                        null,
                        np.digitos_tc.ScapeSingleQuote(),
                        np.hora_fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                        _branchOfficeId,
                        np.FK_Cliente.HasValue ? "'" + np.FK_Cliente.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null",
                        np.INE.ScapeSingleQuote()
                    );
            return notePaymentInsertQueryTemplate;
        }

        public string GetLocalNoteUpdateQuery(VTS_Notas n)
        {
            // Copies only the Facturado and Cancelado flags, as 1 or 0, into the local note whose
            // PK_Nota equals the server row's LPK_Nota.
            return string.Format(@"UPDATE VTS_Notas SET Facturado = '{0}', Cancelado = '{1}' WHERE PK_Nota = '{2}'", n.Facturado ? 1 : 0, n.Cancelado ? 1 : 0, n.LPK_Nota);
        }
    }
}
