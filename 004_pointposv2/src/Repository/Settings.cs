/*
 * Exposes the application's stored user settings as a flat set of read-only static properties, so
 * the rest of the program reads them through one class instead of the generated settings object.
 * Nearly every getter forwards straight to a field of Properties.Settings.Default on each access,
 * with no caching or conversion. A value changed and saved elsewhere through that object is
 * therefore seen on the next read. Nothing here writes a setting; changes must go through
 * Properties.Settings.Default itself. Two properties do not come from stored settings: the update
 * path is a constant and the version is read from the running assembly's file.
 */
using welretec.Properties;

namespace welretec.Repository
{
    /// <summary>
    /// This class shares the name Settings with the generated settings class, which is why every
    /// getter spells out the global::welretec.Properties path; an unqualified Settings inside this
    /// namespace would bind to this class instead.
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Returned as stored with no range check, so callers get whatever integer the settings
        /// file holds.
        /// </summary>
        public static int TipoNota
        {
            get { return global::welretec.Properties.Settings.Default.tipoNota; }
        }

        public static string ImpresoraTicket
        {
            get { return global::welretec.Properties.Settings.Default.impresoraTicket; }
        }

        public static string ImpresoraStandar
        {
            get { return global::welretec.Properties.Settings.Default.impresoraStandar; }
        }

        public static string PuertoCodigoBarras
        {
            get { return global::welretec.Properties.Settings.Default.portCodBarras; }
        }

        public static string PuertoBascula
        {
            get { return global::welretec.Properties.Settings.Default.portBascula; }
        }

        /// <summary>
        /// The four Sync...Tick values are plain integers passed through unchanged; any unit or
        /// conversion to a timer interval is left to the caller.
        /// </summary>
        public static int SyncCatalogosTick
        {
            get { return global::welretec.Properties.Settings.Default.syncCatalogosTick; }
        }


        public static int SyncClientesTick
        {
            get { return global::welretec.Properties.Settings.Default.syncClientesTick; }
        }


        public static int SyncNotasTick
        {
            get { return global::welretec.Properties.Settings.Default.syncNotasTick; }
        }


        public static int SyncPreciosTick
        {
            get { return global::welretec.Properties.Settings.Default.syncPreciosTick; }
        }


        /// <summary>
        /// The Sync...Ini flags are boolean counterparts to the tick values, one each for catalogs,
        /// clients and prices; there is no notes counterpart among them.
        /// </summary>
        public static bool SyncCatalogosIni
        {
            get { return global::welretec.Properties.Settings.Default.syncCatalogosIni; }
        }


        public static bool SyncClientesIni
        {
            get { return global::welretec.Properties.Settings.Default.syncClientesIni; }
        }


        public static bool SyncPreciosIni
        {
            get { return global::welretec.Properties.Settings.Default.syncPreciosIni; }

        }

        public static int OfflineDaysLeft
        {
            get { return global::welretec.Properties.Settings.Default.offlineDaysLeft; }

        }

        /// <summary>
        /// Returns the stored DateTime as is; nothing here computes or adjusts it, so an unset
        /// value is whatever default the settings define.
        /// </summary>
        public static System.DateTime LastLicenseCheck
        {
            get { return global::welretec.Properties.Settings.Default.lastLicenseCheck; }

        }

        public static int ImpresoraTicketSize
        {
            get { return global::welretec.Properties.Settings.Default.impresoraTicketSize; }
        }



        public static string LicenseKey
        {
            get { return global::welretec.Properties.Settings.Default.licenseKey; }


        }

        /// <summary>
        /// IdSucursal, LockedUser and the Pais, Estado and Ciudad defaults are long, while IdCaja
        /// is a string, so these identifiers are not interchangeable without conversion.
        /// </summary>
        public static long IdSucursal
        {
            get { return global::welretec.Properties.Settings.Default.idSucursal; }

        }

        public static string NombreSucursal
        {
            get { return global::welretec.Properties.Settings.Default.nombreSucursal; }

        }

        public static string NombreCuenta
        {
            get { return global::welretec.Properties.Settings.Default.nombreCuenta; }

        }

        public static string LastLogin
        {
            get { return global::welretec.Properties.Settings.Default.lastLogin; }

        }

        /// <summary>
        /// Both database values are returned as raw strings; no path or connection validation
        /// happens here.
        /// </summary>
        public static string DBPathFile
        {
            get { return global::welretec.Properties.Settings.Default.dbPathFile; }

        }

        public static string DBCloud
        {
            get { return global::welretec.Properties.Settings.Default.db_cloud; }
        }

        /// <summary>
        /// Locked and LockedUser are read independently; nothing here ties the user id to the flag,
        /// so callers decide how to combine them.
        /// </summary>
        public static bool Locked
        {
            get { return global::welretec.Properties.Settings.Default.Locked; }
        }


        public static long LockedUser
        {
            get { return global::welretec.Properties.Settings.Default.LockedUser; }
        }

        public static string CarpetaFacturas
        {
            get { return global::welretec.Properties.Settings.Default.CarpetaFacturas; }
        }

        public static bool isFacturaTicket
        {
            get { return global::welretec.Properties.Settings.Default.isFacturaTicket; }
        }

        public static bool LecturaByJornada
        {
            get { return global::welretec.Properties.Settings.Default.lecturaByJornada; }
        }

        public static string IdCaja
        {
            get { return global::welretec.Properties.Settings.Default.idCaja; }
        }

        public static long PaisDefault
        {
            get { return global::welretec.Properties.Settings.Default.paisDefault; }
        }

        public static long EstadoDefault
        {
            get { return global::welretec.Properties.Settings.Default.estadoDefault; }
        }

        public static long CiudadDefault
        {
            get { return global::welretec.Properties.Settings.Default.ciudadDefault; }
        }

        public static int DiasCotizacionVencimiento
        {
            get { return global::welretec.Properties.Settings.Default.diasCotizacionVencimiento; }
        }

        public static string ImpresoraComandera
        {
            get { return global::welretec.Properties.Settings.Default.impresoraComandera; }
        }

        public static int ImpresoraComanderaSize
        {
            get { return global::welretec.Properties.Settings.Default.impresoraComanderaSize; }
        }

        public static int ActualizacionDB
        {
            get { return global::welretec.Properties.Settings.Default.ActualizacionDB; }
        }

        public static bool UsoComandera
        {
            get { return global::welretec.Properties.Settings.Default.usoComandera; }
        }

        public static string Lenguaje
        {
            get
            {
                return global::welretec.Properties.Settings.Default.lenguaje;
            }
        }

        public static bool USA
        {
            get { return global::welretec.Properties.Settings.Default.USA; }
        }

        public static bool CambioPreciosLock
        {
            get { return global::welretec.Properties.Settings.Default.CambioPreciosLock; }
        }

        public static long FK_ServicioDomicilio
        {
            get { return global::welretec.Properties.Settings.Default.FK_ServicioDomicilio; }
        }

        public static bool BuscarPP
        {
            get { return global::welretec.Properties.Settings.Default.BuscarPP; }
        }

        public static bool EntregaDomicilio
        {
            get { return global::welretec.Properties.Settings.Default.EntregaDomicilio; }
        }

        public static string Logo
        {
            get { return global::welretec.Properties.Settings.Default.Logo; }
        }

        /// <summary>
        /// Cash amounts use decimal, which keeps exact currency values instead of binary
        /// floating-point rounding.
        /// </summary>
        public static decimal CurrentCash
        {
            get { return global::welretec.Properties.Settings.Default.CurrentCash; }
        }

        public static decimal CurrentCashFunds
        {
            get { return global::welretec.Properties.Settings.Default.CurrentCashFunds; }
        }

        public static bool IsCashLockReminderActive
        {
            get { return global::welretec.Properties.Settings.Default.IsCashLockReminderActive; }
        }

        public static decimal CurrentCashLock
        {
            get { return global::welretec.Properties.Settings.Default.CurrentCashLock; }
        }

        public static bool IsBoxBlockedByCashLockReminder
        {
            get { return global::welretec.Properties.Settings.Default.IsBoxBlockedByCashLockReminder; }
        }

        /// <summary>
        /// Unlike the other properties, this value is a literal compiled into the class rather than
        /// read from the settings file, so changing it needs a rebuild.
        /// </summary>
        public static string XmlUpdatePath
        {
            get { return "https://updates.example:7171/Updates_USA/AutoUpdater.xml"; }
        }

        public static bool UseScreens
        {
            get { return global::welretec.Properties.Settings.Default.UseScreens; }
        }

        /// <summary>
        /// Computed on every read from the file version resource of the assembly that holds this
        /// class, not from stored settings.
        /// </summary>
        public static string Version
        {
            get {
                // GetExecutingAssembly is the assembly containing this code, and FileVersion comes
                // from its file metadata, so it can differ from the assembly version and is null
                // when the file carries no version information.
                return System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;
            }
        }
    }
}
