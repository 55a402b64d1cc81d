namespace welretec.Accounts {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Ipoint_webapp_AccClient : System.ServiceModel.ClientBase<Ipoint_webapp_Acc>, Ipoint_webapp_Acc {
        
        public Ipoint_webapp_AccClient() {
        }
        
        public Ipoint_webapp_AccClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Ipoint_webapp_AccClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Ipoint_webapp_AccClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Ipoint_webapp_AccClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string accnt_Request(string email, string first_name, string last_name) {
            return base.Channel.accnt_Request(email, first_name, last_name);
        }
        
        public string accnt_Activate(string email, string first_name, string last_name, string isac, string ws) {
            return base.Channel.accnt_Activate(email, first_name, last_name, isac, ws);
        }
        
        public string accnt_edit(string email, string tkn, string acc_id, string name, string accnt_type) {
            return base.Channel.accnt_edit(email, tkn, acc_id, name, accnt_type);
        }
        
        public string accnt_Invite(string acc_id, string from, string email, string first_name, string last_name, string wsp, string permissions, System.Nullable<long> roltype) {
            return base.Channel.accnt_Invite(acc_id, from, email, first_name, last_name, wsp, permissions, roltype);
        }
        
        public string accnt_Users_update(string acc_id, string jsonInvitations) {
            return base.Channel.accnt_Users_update(acc_id, jsonInvitations);
        }
        
        public string accnt_Login(string userEmail, string ssid) {
            return base.Channel.accnt_Login(userEmail, ssid);
        }

        public string accnt_hasAccount(string uidEmail, string tkn) {
            return base.Channel.accnt_hasAccount(uidEmail, tkn);
        }
        
        public string accnt_newAccount(string uidEmail, string tkn, string type, System.Nullable<long> payment_type, string payment_id, bool USA)
        {
            return base.Channel.accnt_newAccount(uidEmail, tkn, type, payment_type, payment_id, USA);
        }
        
        public string accnt_newWorkspace(string name, string av_name, string dir, string tel, string uidEmail, string tkn, string acc_aid) {
            return base.Channel.accnt_newWorkspace(name, av_name, dir, tel, uidEmail, tkn, acc_aid);
        }
        
        public string accnt_Recover(string email) {
            return base.Channel.accnt_Recover(email);
        }
        
        public string getUserRoles() {
            return base.Channel.getUserRoles();
        }
        
        public string getUserTypes() {
            return base.Channel.getUserTypes();
        }

        public string getWorkspacesbyUser(string uidEmail, string tkn, string acc_id) {
            return base.Channel.getWorkspacesbyUser(uidEmail, tkn, acc_id);
        }
        
        public string getUsersbyWorkspacePendientes(string uidEmail, string tkn, string accId) {
            return base.Channel.getUsersbyWorkspacePendientes(uidEmail, tkn, accId);
        }
        
        public string accnt_cancelInvites(string uidEmail, string urid, string tkn, string acc_id) {
            return base.Channel.accnt_cancelInvites(uidEmail, urid, tkn, acc_id);
        }
        
        public string getUsersbyWorkspace(string uidEmail, string tkn, string accId) {
            return base.Channel.getUsersbyWorkspace(uidEmail, tkn, accId);
        }
        
        public string getUsersbyMyWorkspaces(string uidEmail, string tkn, string acc_id, string text) {
            return base.Channel.getUsersbyMyWorkspaces(uidEmail, tkn, acc_id, text);
        }
        
        public string accnt_unassignWorkspace(string assignID, string uidEmail, string tkn) {
            return base.Channel.accnt_unassignWorkspace(assignID, uidEmail, tkn);
        }
        
        public string accnt_assignRoltype(string acc_id, string urid, string uidEmail, string tkn, long roltype) {
            return base.Channel.accnt_assignRoltype(acc_id, urid, uidEmail, tkn, roltype);
        }
        
        public string accnt_LoginGgp(string uidEmail, string GID, string given_name, string family_name, string g_locale, string g_photo) {
            return base.Channel.accnt_LoginGgp(uidEmail, GID, given_name, family_name, g_locale, g_photo);
        }
        
        public string accnt_changePass(string uidEmail, string tkn, string oldpass, string newpass) {
            return base.Channel.accnt_changePass(uidEmail, tkn, oldpass, newpass);
        }
        
        public string getUserInfo(string acc_id, string userEmail) {
            return base.Channel.getUserInfo(acc_id, userEmail);
        }
        
        public string getWorspaceInfo(string uidEmail, string tkn, string wspid) {
            return base.Channel.getWorspaceInfo(uidEmail, tkn, wspid);
        }
        
        public string accnt_editUserInfo(string uidEmail, string tkn, string uidEmailtoEdit, string first_name, string last_name, byte[] photo) {
            return base.Channel.accnt_editUserInfo(uidEmail, tkn, uidEmailtoEdit, first_name, last_name, photo);
        }
        
        public string syst_lcingGetTypes() {
            return base.Channel.syst_lcingGetTypes();
        }
        
        public byte[] accnt_lcing_generate(string lcing) {
            return base.Channel.accnt_lcing_generate(lcing);
        }
        
        public string accnt_lcing_activate(string lcing, string macAddress, string ipAddress, string deviceName) {
            return base.Channel.accnt_lcing_activate(lcing, macAddress, ipAddress, deviceName);
        }
        
        public string accnt_lcing_verify(string lcing, string macAddress, string ipAddress, string deviceName) {
            return base.Channel.accnt_lcing_verify(lcing, macAddress, ipAddress, deviceName);
        }
        
        public bool accnt_lcing_desactivar(string userMail, string lcing) {
            return base.Channel.accnt_lcing_desactivar(userMail, lcing);
        }
        
        public string accnt_getLCING(string wspid) {
            return base.Channel.accnt_getLCING(wspid);
        }

        public string accnt_Invites_Users(string acc_id, string from, string jsonInvitations) {
            return base.Channel.accnt_Invites_Users(acc_id, from, jsonInvitations);
        }
        
        public string accnt_cancelInvites_users(string uidEmail, string tkn, string acc_id, string jsonInvitations) {
            return base.Channel.accnt_cancelInvites_users(uidEmail, tkn, acc_id, jsonInvitations);
        }
        
        public string accnt_unassignWorkspace_users(string uidEmail, string tkn, string jsonUsuarios) {
            return base.Channel.accnt_unassignWorkspace_users(uidEmail, tkn, jsonUsuarios);
        }
        
        public string accnt_editWsInfo(string wrkspace_id, long fk_sucursal, string name, string av_name, string tel, string dir, string uid, string tkn) {
            return base.Channel.accnt_editWsInfo(wrkspace_id, fk_sucursal, name, av_name, tel, dir, uid, tkn);
        }
        
        public string CTL_WS_GET(string access_token) {
            return base.Channel.CTL_WS_GET(access_token);
        }
        
        public string CTL_WS_ALLOWED(string access_token) {
            return base.Channel.CTL_WS_ALLOWED(access_token);
        }
        
        public bool pay_payment_new(string acc_aid, string fid_payment, System.DateTime Date_created, string description, float amount, long FK_Currency, long FK_Payment_Period, long FK_Payment_type, string Payment_type, string payment_method, string operation_type, string fid_payer, string name_payer, string last_name_payer, string email, string status, string debts) {
            return base.Channel.pay_payment_new(acc_aid, fid_payment, Date_created, description, amount, FK_Currency, FK_Payment_Period, FK_Payment_type, Payment_type, payment_method, operation_type, fid_payer, name_payer, last_name_payer, email, status, debts);
        }
        
        public bool pay_payment_update(string fid_payment, string status, string id_wh) {
            return base.Channel.pay_payment_update(fid_payment, status, id_wh);
        }
        
        public string pay_payment_getDetail(long FK_Payment) {
            return base.Channel.pay_payment_getDetail(FK_Payment);
        }
        
        public string pay_payment_getRecord(string acc_aid, System.Nullable<int> num_pagos, System.Nullable<long> fk_payment_type) {
            return base.Channel.pay_payment_getRecord(acc_aid, num_pagos, fk_payment_type);
        }
        
        public string pay_payment_getStatus(string acc_aid) {
            return base.Channel.pay_payment_getStatus(acc_aid);
        }
        
        public bool accnt_addFeatures(string acc_aid, long FK_Item) {
            return base.Channel.accnt_addFeatures(acc_aid, FK_Item);
        }
        
        public string pay_getDebt(string acc_aid) {
            return base.Channel.pay_getDebt(acc_aid);
        }
        
        public string pay_getDebtDetail(long PK_Debt) {
            return base.Channel.pay_getDebtDetail(PK_Debt);
        }

        public string pay_getLastBilling(string acc_aid)
        {
            return base.Channel.pay_getLastBilling(acc_aid);
        }

        public string pay_getDebtXML(long pkDebt, string email, string tkn) {
            return base.Channel.pay_getDebtXML(pkDebt, email, tkn);
        }
        
        public byte[] pay_getDebtPDF(long pkDebt, string email, string tkn) {
            return base.Channel.pay_getDebtPDF(pkDebt, email, tkn);
        }
        
        public bool accnt_billing_info_new(string acc_aid, string razon_social, string rfc, string direccion, string colonia, int codigo_postal, string ciudad, string estado, string email) {
            return base.Channel.accnt_billing_info_new(acc_aid, razon_social, rfc, direccion, colonia, codigo_postal, ciudad, estado, email);
        }
        
        public bool accnt_billing_info_update(long pk_billing_info, string acc_aid, string razon_social, string rfc, string direccion, string colonia, int codigo_postal, string ciudad, string estado, string email, bool _default) {
            return base.Channel.accnt_billing_info_update(pk_billing_info, acc_aid, razon_social, rfc, direccion, colonia, codigo_postal, ciudad, estado, email, _default);
        }
        
        public string accnt_billing_info_get(string acc_aid) {
            return base.Channel.accnt_billing_info_get(acc_aid);
        }
        
        public string syst_getCurrency(System.Nullable<bool> active) {
            return base.Channel.syst_getCurrency(active);
        }
        
        public string syst_getItems(System.Nullable<bool> active, string acc_aid) {
            return base.Channel.syst_getItems(active, acc_aid);
        }
        
        public string syst_getPaymentPeriods(System.Nullable<bool> active) {
            return base.Channel.syst_getPaymentPeriods(active);
        }
        
        public string getNotifications(string email, System.Nullable<bool> read, string acc_aid) {
            return base.Channel.getNotifications(email, read, acc_aid);
        }
        
        public bool NotificationNew(string title, string description, string urlAction, string imageIcon, long minRoltype, bool isModal, string acc_aid) {
            return base.Channel.NotificationNew(title, description, urlAction, imageIcon, minRoltype, isModal, acc_aid);
        }
        
        public bool NotificationRead(string notificationID, string email) {
            return base.Channel.NotificationRead(notificationID, email);
        }
        
        public string get_requests_support(System.Nullable<bool> active, System.Nullable<long> status, string acc_id) {
            return base.Channel.get_requests_support(active, status, acc_id);
        }
        
        public string get_request_log(string request_id) {
            return base.Channel.get_request_log(request_id);
        }
        
        public string support_request_new(string title, string request_type_id, string acc_id) {
            return base.Channel.support_request_new(title, request_type_id, acc_id);
        }
        
        public bool support_request_log(System.Nullable<bool> is_user_support, string request_id, string message, string image, string user_name, string from, string email, string titleRequest) {
            return base.Channel.support_request_log(is_user_support, request_id, message, image, user_name, from, email, titleRequest);
        }
        
        public bool support_request_change_status(string request_id, long status, string note_atn) {
            return base.Channel.support_request_change_status(request_id, status, note_atn);
        }

        public string accnt_QR_new(string email) {
            return base.Channel.accnt_QR_new(email);
        }
    }
}
