/*
 * Moves data between this register's local SQLite database and a remote SQL database by handing
 * the work to PointSyncFunctions services. Catalogs come down from the remote side, while sales,
 * clients, readings, inventory, withdrawals and check-ins go up. Another group pulls past
 * payments, working days, shifts, notes and withdrawals back down. Every sync method builds a
 * fresh service from the branch id, the box id, the local connection string and the remote
 * connection parameters. Most catch and discard any exception; SNC_RemoteNote and clearLDB return
 * false instead.
 */
using DPFP;
using MetroFramework.Controls;
using Newtonsoft.Json;
using welretec.Properties;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace welretec.Consultas
{
    /// <summary>
    /// One instance keeps thread slots and its own remote connection parameters, while the image
    /// and tooltip are static and shared by every instance.
    /// </summary>
    public class Sync
    {
        #region Variables Globales
        /// <summary>
        /// These fields only store threads that callers assign. Nothing in this class starts, joins
        /// or stops them.
        /// </summary>
        private System.Threading.Thread catalogos;
        private System.Threading.Thread sincronizador;
        private System.Threading.Thread clientes;
        private System.Threading.Thread ventas;
        private System.Threading.Thread reloj;
        private System.Threading.Thread otros;
        /// <summary>
        /// Static, so the last value assigned through imagen or tip is seen by every Sync instance.
        /// </summary>
        private static PictureBox _imagen;
        private static ToolTip _opc;
        #endregion

        #region Geters & Seters
        public System.Threading.Thread Catalogos
        {
            get { return catalogos; }
            set { catalogos = value; }
        }

        public System.Threading.Thread Sincronizador
        {
            get { return sincronizador; }
            set { sincronizador = value; }
        }
        public System.Threading.Thread Clientes
        {
            get { return clientes; }
            set { clientes = value; }
        }
        public System.Threading.Thread Ventas
        {
            get { return ventas; }
            set { ventas = value; }
        }

        public System.Threading.Thread Reloj
        {
            get { return reloj; }
            set { reloj = value; }
        }

        public System.Threading.Thread Otros
        {
            get { return otros; }
            set { otros = value; }
        }

        public static PictureBox imagen
        {
            get { return Sync._imagen; }
            set { Sync._imagen = value; }
        }
        public static ToolTip tip
        {
            get { return Sync._opc; }
            set { Sync._opc = value; }
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Settings are read and parsed again on every access, so a change takes effect at the next
        /// sync. A non-numeric idSucursal makes long.Parse throw, and inside the sync methods that
        /// exception is swallowed, so the sync silently does nothing.
        /// </summary>
        public long fkSucursal { get { return long.Parse(Settings.Default["idSucursal"].ToString()); } }
        public string BranchOfficeName { get { return Settings.Default["nombreSucursal"].ToString(); } }
        /// <summary>
        /// Static because the remota field initializer uses it, and C# does not let a field
        /// initializer read instance members.
        /// </summary>
        private static string remote_db { get { return InternalFunctions.getCloudDataBase(); } }
        private static string id_caja { get { return Settings.Default["idCaja"].ToString(); } }
        /// <summary>
        /// Builds a System.Data.SQLite connection string for LocalApplicationData\SybeRo
        /// DATABASE\DB_DALNORIX.db. FailIfMissing=True makes opening fail when the file is absent
        /// instead of creating an empty database.
        /// </summary>
        public string local_db
        {
            get
            {
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
                string subfolder = Path.Combine(folder, "SybeRo DATABASE");
                return "Data Source=" + Path.Combine(subfolder, "DB_DALNORIX.db") + ";Version=3;FailIfMissing=True";
            }
        }
        #endregion

        #region Nube>Local

        public void SNC_Catalogos()
        {
            try
            {
                // Only the tables named here are handed to the catalog sync; a catalog left out of
                // this list is not refreshed.
                string[] tables_to_update = new string[] { "CTL_Categorias_productos", "CTL_Ciudades", "CTL_Empleados", "CTL_Estados", "CTL_Familias_productos", "CTL_Impuestos",
                                                       "CTL_Listas_Precios", "CTL_Mesas", "CTL_Niveles", "CTL_Paises", "CTL_Precios", "CTL_Precios_clientes_rel", "CTL_Precios_mayoreo",
                                                       "CTL_Productos", "CTL_Productos_impuestos", "CTL_Promos", "CTL_Puestos", "CTL_Sexo", "CTL_Ticket", "CTL_Tipos_membresias",
                                                       "CTL_Tipos_notas", "CTL_Tipos_pagos", "CTL_Unidades", "SYS_Tipo_Persona", "SYS_Tipo_RegimenFiscal", "SYS_Tipos_Documentos",
                                                       "SYS_Tipos_promos", "SYS_Tipos_recompensas", "SYS_Uso_cfdi"};
                // Combines the box and branch identity, both connection settings, the table list
                // and the Monitor box type into the input for CTLService.
                PointSyncFunctions.CatalogInputModel catalogModel = new PointSyncFunctions.CatalogInputModel()
                {
                    boxId = id_caja,
                    branchOfficeId = fkSucursal,
                    connparams = remota,
                    localConnection = local_db,
                    tablesToSync = tables_to_update,
                    boxType = PointSyncFunctions.Models.Enums.BoxTypesEnum.Monitor,
                };
                new PointSyncFunctions.LocalBusiness.CTLService(catalogModel).SyncCTL();
            }
            catch
            {
            }
        }
        #endregion

        #region Local>Nube
        /// <summary>
        /// Uploads local sales. Any failure is swallowed, so the caller cannot tell whether
        /// anything was sent.
        /// </summary>
        public void SNC_Ventas()
        {
            try
            {
                PointSyncFunctions.LocalBusiness.VTSService tsService = new PointSyncFunctions.LocalBusiness.VTSService(fkSucursal, id_caja, local_db, remota);
                tsService.UploadVTS();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the service's result for the note with the given remote id, and also returns
        /// false on any exception. A false result therefore does not tell a failed update apart
        /// from an error.
        /// </summary>
        public bool SNC_RemoteNote(long rpkNota)
        {
            try
            {
                PointSyncFunctions.LocalBusiness.VTSService tsService = new PointSyncFunctions.LocalBusiness.VTSService(fkSucursal, id_caja, local_db, remota);
                bool Bandera_Baja = tsService.UpdateLocalNoteByRemoteId(rpkNota);
                return Bandera_Baja;
            }
            catch
            {
                return false;
            }
        }

        public void SNC_Clientes()
        {
            try
            {
                PointSyncFunctions.LocalBusiness.ClientService cltService = new PointSyncFunctions.LocalBusiness.ClientService(fkSucursal, id_caja, local_db, remota);
                // Client sync runs with the flag set to true.
                cltService.SyncClients(true);
            }
            catch
            {
            }
        }

        public void SNC_Otros()
        {
            // The four uploads run in order inside one try. If one throws, the rest are skipped
            // for this pass; for example, an exception in UploadINV means withdrawals and
            // check-ins are not sent.
            try
            {
                //LEC
                PointSyncFunctions.Business.LocalBusiness.LECService lec = new PointSyncFunctions.Business.LocalBusiness.LECService(fkSucursal, id_caja, local_db, remota);
                lec.UploadLEC();

                //INVENTARIO
                PointSyncFunctions.Business.LocalBusiness.INVService inv_serv = new PointSyncFunctions.Business.LocalBusiness.INVService(fkSucursal, id_caja, local_db, remota);
                inv_serv.UploadINV();

                //RETIROS
                PointSyncFunctions.Business.LocalBusiness.EntityService.RETService retiroSerivice = new PointSyncFunctions.Business.LocalBusiness.EntityService.RETService(fkSucursal, id_caja, local_db, remota);
                retiroSerivice.UploadRET();

                //CHECKADOR
                PointSyncFunctions.LocalBusiness.CHKService chkService = new PointSyncFunctions.LocalBusiness.CHKService(fkSucursal, id_caja, local_db, remota);
                chkService.SyncCHK();
            }
            catch
            {
            }
        }
        #endregion

        #region Del 30 hacia atras

        public void _30_Payments()
        {
            try
            {
                //VTS
                PointSyncFunctions.LocalBusiness.VTSService tsService = new PointSyncFunctions.LocalBusiness.VTSService(fkSucursal, id_caja, local_db, remota);
                tsService.DownloadAdvancePayments();
            }
            catch
            {
            }
        }

        /// <summary>
        /// This is the only download in this group that takes an argument, and it passes 30.
        /// </summary>
        public void _30_DiasLaborales()
        {
            try
            {
                //VTS
                PointSyncFunctions.LocalBusiness.VTSService tsService = new PointSyncFunctions.LocalBusiness.VTSService(fkSucursal, id_caja, local_db, remota);
                tsService.DownloadWorkingDays(30);
            }
            catch
            {
            }
        }

        public void _30_Jornadas()
        {
            try
            {
                //VTS
                PointSyncFunctions.LocalBusiness.VTSService tsService = new PointSyncFunctions.LocalBusiness.VTSService(fkSucursal, id_caja, local_db, remota);
                tsService.DownloadDayTrips();
            }
            catch
            {
            }
        }

        public void _30_Notas()
        {
            try
            {
                //VTS
                PointSyncFunctions.LocalBusiness.VTSService tsService = new PointSyncFunctions.LocalBusiness.VTSService(fkSucursal, id_caja, local_db, remota);
                tsService.DownloadNotes();
            }
            catch
            {
            }
        }

        public void _30_Retiros()
        {
            try
            {
                //RETIROS
                PointSyncFunctions.Business.LocalBusiness.EntityService.RETService retiroSerivice = new PointSyncFunctions.Business.LocalBusiness.EntityService.RETService(fkSucursal, id_caja, local_db, remota);
                // Cash payments download before withdrawals. If the first call throws, withdrawals
                // are not downloaded.
                retiroSerivice.DownloadCashPayments();
                retiroSerivice.DownloadCashWithDrawal();
            }
            catch
            {
            }
        }

        public void _30_Lectura()
        {
            try
            {
                PointSyncFunctions.Business.LocalBusiness.LECService lec = new PointSyncFunctions.Business.LocalBusiness.LECService(fkSucursal, id_caja, local_db, remota);
                lec.DownloadRecords();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns whatever DB_Querys.ClearDB reports, or false if it throws.
        /// </summary>
        public bool clearLDB()
        {
            try
            {
                DB_Querys dbClss = new DB_Querys();
                return dbClss.ClearDB();
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region Remoto

        /// <summary>
        /// An instance field initializer, so it is evaluated once when each Sync is constructed. A
        /// later change to servidorSync or to the cloud database name is not seen by that instance,
        /// unlike fkSucursal, id_caja and local_db, which are read again on every call.
        /// </summary>
        public PointSyncFunctions.Business.LocalBusiness.ConnectionParams remota = new PointSyncFunctions.Business.LocalBusiness.ConnectionParams()
        {
            dataSource = Settings.Default["servidorSync"].ToString(),
            initialCatalog = remote_db,
            integratedSecuity = false,
            userId = "<DB_USER>",
            password = "<DB_PASSWORD>",
        };
        #endregion

    }
}
