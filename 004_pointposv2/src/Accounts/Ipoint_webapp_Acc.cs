namespace welretec.Accounts {
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Accounts.Ipoint_webapp_Acc")]
    public interface Ipoint_webapp_Acc {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_Request", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_RequestResponse")]
        string accnt_Request(string email, string first_name, string last_name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_Activate", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_ActivateResponse")]
        string accnt_Activate(string email, string first_name, string last_name, string isac, string ws);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_edit", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_editResponse")]
        string accnt_edit(string email, string tkn, string acc_id, string name, string accnt_type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_Invite", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_InviteResponse")]
        string accnt_Invite(string acc_id, string from, string email, string first_name, string last_name, string wsp, string permissions, System.Nullable<long> roltype);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_Users_update", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_Users_updateResponse")]
        string accnt_Users_update(string acc_id, string jsonInvitations);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_Login", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_LoginResponse")]
        string accnt_Login(string userEmail, string ssid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_hasAccount", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_hasAccountResponse")]
        string accnt_hasAccount(string uidEmail, string tkn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_newAccount", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_newAccountResponse")]
        string accnt_newAccount(string uidEmail, string tkn, string type, System.Nullable<long> payment_type, string payment_id, bool USA);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_newWorkspace", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_newWorkspaceResponse")]
        string accnt_newWorkspace(string name, string av_name, string dir, string tel, string uidEmail, string tkn, string acc_aid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_Recover", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_RecoverResponse")]
        string accnt_Recover(string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/getUserRoles", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/getUserRolesResponse")]
        string getUserRoles();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/getUserTypes", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/getUserTypesResponse")]
        string getUserTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/getWorkspacesbyUser", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/getWorkspacesbyUserResponse")]
        string getWorkspacesbyUser(string uidEmail, string tkn, string acc_id);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Ipoint_webapp_Acc/getUsersbyWorkspacePendientes", ReplyAction = "http://tempuri.org/Ipoint_webapp_Acc/getUsersbyWorkspacePendientesResponse")]
        string getUsersbyWorkspacePendientes(string uidEmail, string tkn, string accId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_cancelInvites", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_cancelInvitesResponse")]
        string accnt_cancelInvites(string uidEmail, string urid, string tkn, string acc_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/getUsersbyWorkspace", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/getUsersbyWorkspaceResponse")]
        string getUsersbyWorkspace(string uidEmail, string tkn, string accId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/getUsersbyMyWorkspaces", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/getUsersbyMyWorkspacesResponse")]
        string getUsersbyMyWorkspaces(string uidEmail, string tkn, string acc_id, string text);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_unassignWorkspace", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_unassignWorkspaceResponse")]
        string accnt_unassignWorkspace(string assignID, string uidEmail, string tkn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_assignRoltype", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_assignRoltypeResponse")]
        string accnt_assignRoltype(string acc_id, string urid, string uidEmail, string tkn, long roltype);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_LoginGgp", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_LoginGgpResponse")]
        string accnt_LoginGgp(string uidEmail, string GID, string given_name, string family_name, string g_locale, string g_photo);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Ipoint_webapp_Acc/accnt_changePass", ReplyAction = "http://tempuri.org/Ipoint_webapp_Acc/accnt_changePassResponse")]
        string accnt_changePass(string uidEmail, string tkn, string oldpass, string newpass);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/getUserInfo", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/getUserInfoResponse")]
        string getUserInfo(string acc_id, string userEmail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/getWorspaceInfo", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/getWorspaceInfoResponse")]
        string getWorspaceInfo(string uidEmail, string tkn, string wspid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_editUserInfo", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_editUserInfoResponse")]
        string accnt_editUserInfo(string uidEmail, string tkn, string uidEmailtoEdit, string first_name, string last_name, byte[] photo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/syst_lcingGetTypes", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/syst_lcingGetTypesResponse")]
        string syst_lcingGetTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_lcing_generate", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_lcing_generateResponse")]
        byte[] accnt_lcing_generate(string lcing);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_lcing_activate", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_lcing_activateResponse")]
        string accnt_lcing_activate(string lcing, string macAddress, string ipAddress, string deviceName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_lcing_verify", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_lcing_verifyResponse")]
        string accnt_lcing_verify(string lcing, string macAddress, string ipAddress, string deviceName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_lcing_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_lcing_desactivarResponse")]
        bool accnt_lcing_desactivar(string userMail, string lcing);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_getLCING", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_getLCINGResponse")]
        string accnt_getLCING(string wspid);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Ipoint_webapp_Acc/accnt_Invites_Users", ReplyAction = "http://tempuri.org/Ipoint_webapp_Acc/accnt_Invites_UsersResponse")]
        string accnt_Invites_Users(string acc_id, string from, string jsonInvitations);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Ipoint_webapp_Acc/accnt_cancelInvites_users", ReplyAction = "http://tempuri.org/Ipoint_webapp_Acc/accnt_cancelInvites_usersResponse")]
        string accnt_cancelInvites_users(string uidEmail, string tkn, string acc_id, string jsonInvitations);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Ipoint_webapp_Acc/accnt_unassignWorkspace_users", ReplyAction = "http://tempuri.org/Ipoint_webapp_Acc/accnt_unassignWorkspace_usersResponse")]
        string accnt_unassignWorkspace_users(string uidEmail, string tkn, string jsonUsuarios);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_editWsInfo", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_editWsInfoResponse")]
        string accnt_editWsInfo(string wrkspace_id, long fk_sucursal, string name, string av_name, string tel, string dir, string uid, string tkn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/CTL_WS_GET", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/CTL_WS_GETResponse")]
        string CTL_WS_GET(string access_token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/CTL_WS_ALLOWED", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/CTL_WS_ALLOWEDResponse")]
        string CTL_WS_ALLOWED(string access_token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/pay_payment_new", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/pay_payment_newResponse")]
        bool pay_payment_new(string acc_aid, string fid_payment, System.DateTime Date_created, string description, float amount, long FK_Currency, long FK_Payment_Period, long FK_Payment_type, string Payment_type, string payment_method, string operation_type, string fid_payer, string name_payer, string last_name_payer, string email, string status, string debts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/pay_payment_update", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/pay_payment_updateResponse")]
        bool pay_payment_update(string fid_payment, string status, string id_wh);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/pay_payment_getDetail", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/pay_payment_getDetailResponse")]
        string pay_payment_getDetail(long FK_Payment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/pay_payment_getRecord", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/pay_payment_getRecordResponse")]
        string pay_payment_getRecord(string acc_aid, System.Nullable<int> num_pagos, System.Nullable<long> fk_payment_type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/pay_payment_getStatus", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/pay_payment_getStatusResponse")]
        string pay_payment_getStatus(string acc_aid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_addFeatures", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_addFeaturesResponse")]
        bool accnt_addFeatures(string acc_aid, long FK_Item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/pay_getDebt", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/pay_getDebtResponse")]
        string pay_getDebt(string acc_aid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/pay_getDebtDetail", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/pay_getDebtDetailResponse")]
        string pay_getDebtDetail(long PK_Debt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/pay_getLastBilling", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/pay_getLastBillingResponse")]
        string pay_getLastBilling(string acc_aid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/pay_getDebtXML", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/pay_getDebtXMLResponse")]
        string pay_getDebtXML(long pkDebt, string email, string tkn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/pay_getDebtPDF", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/pay_getDebtPDFResponse")]
        byte[] pay_getDebtPDF(long pkDebt, string email, string tkn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_billing_info_new", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_billing_info_newResponse")]
        bool accnt_billing_info_new(string acc_aid, string razon_social, string rfc, string direccion, string colonia, int codigo_postal, string ciudad, string estado, string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_billing_info_update", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_billing_info_updateResponse")]
        bool accnt_billing_info_update(long pk_billing_info, string acc_aid, string razon_social, string rfc, string direccion, string colonia, int codigo_postal, string ciudad, string estado, string email, bool _default);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_billing_info_get", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_billing_info_getResponse")]
        string accnt_billing_info_get(string acc_aid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/syst_getCurrency", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/syst_getCurrencyResponse")]
        string syst_getCurrency(System.Nullable<bool> active);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/syst_getItems", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/syst_getItemsResponse")]
        string syst_getItems(System.Nullable<bool> active, string acc_aid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/syst_getPaymentPeriods", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/syst_getPaymentPeriodsResponse")]
        string syst_getPaymentPeriods(System.Nullable<bool> active);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Ipoint_webapp_Acc/getNotifications", ReplyAction = "http://tempuri.org/Ipoint_webapp_Acc/getNotificationsResponse")]
        string getNotifications(string email, System.Nullable<bool> read, string acc_aid);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Ipoint_webapp_Acc/NotificationNew", ReplyAction = "http://tempuri.org/Ipoint_webapp_Acc/NotificationNewResponse")]
        bool NotificationNew(string title, string description, string urlAction, string imageIcon, long minRoltype, bool isModal, string acc_aid);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Ipoint_webapp_Acc/NotificationRead", ReplyAction = "http://tempuri.org/Ipoint_webapp_Acc/NotificationReadResponse")]
        bool NotificationRead(string notificationID, string email);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Ipoint_webapp_Acc/get_requests_support", ReplyAction = "http://tempuri.org/Ipoint_webapp_Acc/get_requests_supportResponse")]
        string get_requests_support(System.Nullable<bool> active, System.Nullable<long> status, string acc_id);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Ipoint_webapp_Acc/get_request_log", ReplyAction = "http://tempuri.org/Ipoint_webapp_Acc/get_request_logResponse")]
        string get_request_log(string request_id);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Ipoint_webapp_Acc/support_request_new", ReplyAction = "http://tempuri.org/Ipoint_webapp_Acc/support_request_newResponse")]
        string support_request_new(string title, string request_type_id, string acc_id);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Ipoint_webapp_Acc/support_request_log", ReplyAction = "http://tempuri.org/Ipoint_webapp_Acc/support_request_logResponse")]
        bool support_request_log(Nullable<bool> is_user_support, string request_id, string message, string image, string user_name, string from, string email, string titleRequest);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Ipoint_webapp_Acc/support_request_change_status", ReplyAction = "http://tempuri.org/Ipoint_webapp_Acc/support_request_change_statusResponse")]
        bool support_request_change_status(string request_id, long status, string note_atn);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_Acc/accnt_QR_new", ReplyAction="http://tempuri.org/Ipoint_webapp_Acc/accnt_QR_newResponse")]
        string accnt_QR_new(string email);
    }
}
