//------------------------------------------------------------------------------
// welretec.Properties.Settings: la configuración de usuario del programa (escrita para la compilación: el primer
// commit no trae Settings.Designer.cs). Claves y tipos como los lee el código; valores por defecto aquí y en app.config.
// Claves agregadas: urlIpPublica (el servicio de dirección pública que consulta InternalFunctions.getPublicIp),
// servidorSync (el servidor remoto de Consultas.Sync) y smtp* (el servidor de correo por el que se envían las
// cotizaciones, Repository.Ventas.Cotizaciones.Send); todas apuntan a este equipo.
//------------------------------------------------------------------------------

namespace welretec.Properties {
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int tipoNota {
            get {
                return ((int)(this["tipoNota"]));
            }
            set {
                this["tipoNota"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int impresoraTicketSize {
            get {
                return ((int)(this["impresoraTicketSize"]));
            }
            set {
                this["impresoraTicketSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int impresoraComanderaSize {
            get {
                return ((int)(this["impresoraComanderaSize"]));
            }
            set {
                this["impresoraComanderaSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public int syncCatalogosTick {
            get {
                return ((int)(this["syncCatalogosTick"]));
            }
            set {
                this["syncCatalogosTick"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public int syncClientesTick {
            get {
                return ((int)(this["syncClientesTick"]));
            }
            set {
                this["syncClientesTick"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public int syncNotasTick {
            get {
                return ((int)(this["syncNotasTick"]));
            }
            set {
                this["syncNotasTick"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public int syncPreciosTick {
            get {
                return ((int)(this["syncPreciosTick"]));
            }
            set {
                this["syncPreciosTick"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int offlineDaysLeft {
            get {
                return ((int)(this["offlineDaysLeft"]));
            }
            set {
                this["offlineDaysLeft"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int diasCotizacionVencimiento {
            get {
                return ((int)(this["diasCotizacionVencimiento"]));
            }
            set {
                this["diasCotizacionVencimiento"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ActualizacionDB {
            get {
                return ((int)(this["ActualizacionDB"]));
            }
            set {
                this["ActualizacionDB"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool syncCatalogosIni {
            get {
                return ((bool)(this["syncCatalogosIni"]));
            }
            set {
                this["syncCatalogosIni"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool syncClientesIni {
            get {
                return ((bool)(this["syncClientesIni"]));
            }
            set {
                this["syncClientesIni"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool syncPreciosIni {
            get {
                return ((bool)(this["syncPreciosIni"]));
            }
            set {
                this["syncPreciosIni"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Locked {
            get {
                return ((bool)(this["Locked"]));
            }
            set {
                this["Locked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool isFacturaTicket {
            get {
                return ((bool)(this["isFacturaTicket"]));
            }
            set {
                this["isFacturaTicket"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool lecturaByJornada {
            get {
                return ((bool)(this["lecturaByJornada"]));
            }
            set {
                this["lecturaByJornada"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool usoComandera {
            get {
                return ((bool)(this["usoComandera"]));
            }
            set {
                this["usoComandera"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool USA {
            get {
                return ((bool)(this["USA"]));
            }
            set {
                this["USA"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CambioPreciosLock {
            get {
                return ((bool)(this["CambioPreciosLock"]));
            }
            set {
                this["CambioPreciosLock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BuscarPP {
            get {
                return ((bool)(this["BuscarPP"]));
            }
            set {
                this["BuscarPP"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PantallasPP {
            get {
                return ((string)(this["PantallasPP"]));
            }
            set {
                this["PantallasPP"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EntregaDomicilio {
            get {
                return ((bool)(this["EntregaDomicilio"]));
            }
            set {
                this["EntregaDomicilio"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsCashLockReminderActive {
            get {
                return ((bool)(this["IsCashLockReminderActive"]));
            }
            set {
                this["IsCashLockReminderActive"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsBoxBlockedByCashLockReminder {
            get {
                return ((bool)(this["IsBoxBlockedByCashLockReminder"]));
            }
            set {
                this["IsBoxBlockedByCashLockReminder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseScreens {
            get {
                return ((bool)(this["UseScreens"]));
            }
            set {
                this["UseScreens"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpgradeRequired {
            get {
                return ((bool)(this["UpgradeRequired"]));
            }
            set {
                this["UpgradeRequired"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long idSucursal {
            get {
                return ((long)(this["idSucursal"]));
            }
            set {
                this["idSucursal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long LockedUser {
            get {
                return ((long)(this["LockedUser"]));
            }
            set {
                this["LockedUser"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long paisDefault {
            get {
                return ((long)(this["paisDefault"]));
            }
            set {
                this["paisDefault"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long estadoDefault {
            get {
                return ((long)(this["estadoDefault"]));
            }
            set {
                this["estadoDefault"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long ciudadDefault {
            get {
                return ((long)(this["ciudadDefault"]));
            }
            set {
                this["ciudadDefault"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long FK_ServicioDomicilio {
            get {
                return ((long)(this["FK_ServicioDomicilio"]));
            }
            set {
                this["FK_ServicioDomicilio"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string impresoraTicket {
            get {
                return ((string)(this["impresoraTicket"]));
            }
            set {
                this["impresoraTicket"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string impresoraStandar {
            get {
                return ((string)(this["impresoraStandar"]));
            }
            set {
                this["impresoraStandar"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string impresoraComandera {
            get {
                return ((string)(this["impresoraComandera"]));
            }
            set {
                this["impresoraComandera"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string portCodBarras {
            get {
                return ((string)(this["portCodBarras"]));
            }
            set {
                this["portCodBarras"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string portBascula {
            get {
                return ((string)(this["portBascula"]));
            }
            set {
                this["portBascula"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string licenseKey {
            get {
                return ((string)(this["licenseKey"]));
            }
            set {
                this["licenseKey"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string nombreSucursal {
            get {
                return ((string)(this["nombreSucursal"]));
            }
            set {
                this["nombreSucursal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string nombreCuenta {
            get {
                return ((string)(this["nombreCuenta"]));
            }
            set {
                this["nombreCuenta"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lastLogin {
            get {
                return ((string)(this["lastLogin"]));
            }
            set {
                this["lastLogin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string dbPathFile {
            get {
                return ((string)(this["dbPathFile"]));
            }
            set {
                this["dbPathFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db_cloud {
            get {
                return ((string)(this["db_cloud"]));
            }
            set {
                this["db_cloud"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CarpetaFacturas {
            get {
                return ((string)(this["CarpetaFacturas"]));
            }
            set {
                this["CarpetaFacturas"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string idCaja {
            get {
                return ((string)(this["idCaja"]));
            }
            set {
                this["idCaja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("espanol")]
        public string lenguaje {
            get {
                return ((string)(this["lenguaje"]));
            }
            set {
                this["lenguaje"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Logo {
            get {
                return ((string)(this["Logo"]));
            }
            set {
                this["Logo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string printerFrom {
            get {
                return ((string)(this["printerFrom"]));
            }
            set {
                this["printerFrom"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01T00:00:00")]
        public global::System.DateTime lastLicenseCheck {
            get {
                return ((global::System.DateTime)(this["lastLicenseCheck"]));
            }
            set {
                this["lastLicenseCheck"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal CurrentCash {
            get {
                return ((decimal)(this["CurrentCash"]));
            }
            set {
                this["CurrentCash"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal CurrentCashFunds {
            get {
                return ((decimal)(this["CurrentCashFunds"]));
            }
            set {
                this["CurrentCashFunds"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal CurrentCashLock {
            get {
                return ((decimal)(this["CurrentCashLock"]));
            }
            set {
                this["CurrentCashLock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8733/ip")]
        public string urlIpPublica {
            get {
                return ((string)(this["urlIpPublica"]));
            }
            set {
                this["urlIpPublica"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string servidorSync {
            get {
                return ((string)(this["servidorSync"]));
            }
            set {
                this["servidorSync"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string smtpServidor {
            get {
                return ((string)(this["smtpServidor"]));
            }
            set {
                this["smtpServidor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("25")]
        public int smtpPuerto {
            get {
                return ((int)(this["smtpPuerto"]));
            }
            set {
                this["smtpPuerto"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool smtpSsl {
            get {
                return ((bool)(this["smtpSsl"]));
            }
            set {
                this["smtpSsl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string smtpUsuario {
            get {
                return ((string)(this["smtpUsuario"]));
            }
            set {
                this["smtpUsuario"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string smtpPassword {
            get {
                return ((string)(this["smtpPassword"]));
            }
            set {
                this["smtpPassword"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("cfdi@facturas.example")]
        public string smtpRemitente {
            get {
                return ((string)(this["smtpRemitente"]));
            }
            set {
                this["smtpRemitente"] = value;
            }
        }
        
        // Dirección del terminal de tarjetas (triPOS) que guarda frm_configuracion_terminal.
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string direccionTerminal {
            get {
                return ((string)(this["direccionTerminal"]));
            }
            set {
                this["direccionTerminal"] = value;
            }
        }
    }
}
