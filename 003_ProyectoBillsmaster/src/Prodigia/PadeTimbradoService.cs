namespace FacturacionElectronica_33.Prodigia {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="timbrado.ws.pade.mx", ConfigurationName="Prodigia.PadeTimbradoService")]
    public interface PadeTimbradoService {
        
        // CODEGEN: Generating message contract since the wrapper name (cfdiPorUUIDResponse) of message cfdiPorUUIDResponse does not match the default value (cfdiPorUUID)
        [System.ServiceModel.OperationContractAttribute(Action="http://timbrado.ws.pade.mx/cfdiPorUUID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        FacturacionElectronica_33.Prodigia.cfdiPorUUIDResponse cfdiPorUUID(FacturacionElectronica_33.Prodigia.cfdiPorUUIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://timbrado.ws.pade.mx/timbradoPrueba", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        FacturacionElectronica_33.Prodigia.timbradoPruebaResponse timbradoPrueba(FacturacionElectronica_33.Prodigia.timbradoPruebaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (cancelarConOpcionesResponse) of message cancelarConOpcionesResponse does not match the default value (cancelarConOpciones)
        [System.ServiceModel.OperationContractAttribute(Action="http://timbrado.ws.pade.mx/cancelarConOpciones", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        FacturacionElectronica_33.Prodigia.cancelarConOpcionesResponse cancelarConOpciones(FacturacionElectronica_33.Prodigia.cancelarConOpcionesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (acuseCancelacionResponse) of message acuseCancelacionResponse does not match the default value (acuseCancelacion)
        [System.ServiceModel.OperationContractAttribute(Action="http://timbrado.ws.pade.mx/acuseCancelacion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        FacturacionElectronica_33.Prodigia.acuseCancelacionResponse acuseCancelacion(FacturacionElectronica_33.Prodigia.acuseCancelacionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://timbrado.ws.pade.mx/timbrado", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        FacturacionElectronica_33.Prodigia.timbradoResponse timbrado(FacturacionElectronica_33.Prodigia.timbradoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (cancelarResponse) of message cancelarResponse does not match the default value (cancelar)
        [System.ServiceModel.OperationContractAttribute(Action="http://timbrado.ws.pade.mx/cancelar", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        FacturacionElectronica_33.Prodigia.cancelarResponse cancelar(FacturacionElectronica_33.Prodigia.cancelarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://timbrado.ws.pade.mx/timbradoBase64Prueba", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        FacturacionElectronica_33.Prodigia.timbradoBase64PruebaResponse timbradoBase64Prueba(FacturacionElectronica_33.Prodigia.timbradoBase64PruebaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://timbrado.ws.pade.mx/timbradoBase64", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        FacturacionElectronica_33.Prodigia.timbradoBase64Response timbradoBase64(FacturacionElectronica_33.Prodigia.timbradoBase64Request request);
    }

    /// <summary>
    /// Realizar el timbrado de CFDI's o un complemento, ademas de otras operaciones.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface PadeTimbradoServiceChannel : FacturacionElectronica_33.Prodigia.PadeTimbradoService, System.ServiceModel.IClientChannel {
    }
    
    /// <summary>
    /// Realizar el timbrado de CFDI's o un complemento, ademas de otras operaciones.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PadeTimbradoServiceClient : System.ServiceModel.ClientBase<FacturacionElectronica_33.Prodigia.PadeTimbradoService>, FacturacionElectronica_33.Prodigia.PadeTimbradoService {
        
        public PadeTimbradoServiceClient() {
        }
        
        public PadeTimbradoServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PadeTimbradoServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PadeTimbradoServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PadeTimbradoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FacturacionElectronica_33.Prodigia.cfdiPorUUIDResponse FacturacionElectronica_33.Prodigia.PadeTimbradoService.cfdiPorUUID(FacturacionElectronica_33.Prodigia.cfdiPorUUIDRequest request) {
            return base.Channel.cfdiPorUUID(request);
        }
        
        public string cfdiPorUUID(string contrato, string usuario, string passwd, string uuid) {
            FacturacionElectronica_33.Prodigia.cfdiPorUUIDRequest inValue = new FacturacionElectronica_33.Prodigia.cfdiPorUUIDRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.uuid = uuid;
            FacturacionElectronica_33.Prodigia.cfdiPorUUIDResponse retVal = ((FacturacionElectronica_33.Prodigia.PadeTimbradoService)(this)).cfdiPorUUID(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FacturacionElectronica_33.Prodigia.timbradoPruebaResponse FacturacionElectronica_33.Prodigia.PadeTimbradoService.timbradoPrueba(FacturacionElectronica_33.Prodigia.timbradoPruebaRequest request) {
            return base.Channel.timbradoPrueba(request);
        }
        
        public string timbradoPrueba(string contrato, string usuario, string passwd, string cfdiXml, string[] opciones) {
            FacturacionElectronica_33.Prodigia.timbradoPruebaRequest inValue = new FacturacionElectronica_33.Prodigia.timbradoPruebaRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.cfdiXml = cfdiXml;
            inValue.opciones = opciones;
            FacturacionElectronica_33.Prodigia.timbradoPruebaResponse retVal = ((FacturacionElectronica_33.Prodigia.PadeTimbradoService)(this)).timbradoPrueba(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FacturacionElectronica_33.Prodigia.cancelarConOpcionesResponse FacturacionElectronica_33.Prodigia.PadeTimbradoService.cancelarConOpciones(FacturacionElectronica_33.Prodigia.cancelarConOpcionesRequest request) {
            return base.Channel.cancelarConOpciones(request);
        }
        
        public string cancelarConOpciones(string contrato, string usuario, string passwd, string rfcEmisor, string[] arregloUUID, byte[] cert, byte[] key, string keyPass, string[] opciones) {
            FacturacionElectronica_33.Prodigia.cancelarConOpcionesRequest inValue = new FacturacionElectronica_33.Prodigia.cancelarConOpcionesRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.rfcEmisor = rfcEmisor;
            inValue.arregloUUID = arregloUUID;
            inValue.cert = cert;
            inValue.key = key;
            inValue.keyPass = keyPass;
            inValue.opciones = opciones;
            FacturacionElectronica_33.Prodigia.cancelarConOpcionesResponse retVal = ((FacturacionElectronica_33.Prodigia.PadeTimbradoService)(this)).cancelarConOpciones(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FacturacionElectronica_33.Prodigia.acuseCancelacionResponse FacturacionElectronica_33.Prodigia.PadeTimbradoService.acuseCancelacion(FacturacionElectronica_33.Prodigia.acuseCancelacionRequest request) {
            return base.Channel.acuseCancelacion(request);
        }
        
        public string acuseCancelacion(string contrato, string usuario, string passwd, string uuid) {
            FacturacionElectronica_33.Prodigia.acuseCancelacionRequest inValue = new FacturacionElectronica_33.Prodigia.acuseCancelacionRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.uuid = uuid;
            FacturacionElectronica_33.Prodigia.acuseCancelacionResponse retVal = ((FacturacionElectronica_33.Prodigia.PadeTimbradoService)(this)).acuseCancelacion(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FacturacionElectronica_33.Prodigia.timbradoResponse FacturacionElectronica_33.Prodigia.PadeTimbradoService.timbrado(FacturacionElectronica_33.Prodigia.timbradoRequest request) {
            return base.Channel.timbrado(request);
        }
        
        public string timbrado(string contrato, string usuario, string passwd, string cfdiXml, string[] opciones) {
            FacturacionElectronica_33.Prodigia.timbradoRequest inValue = new FacturacionElectronica_33.Prodigia.timbradoRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.cfdiXml = cfdiXml;
            inValue.opciones = opciones;
            FacturacionElectronica_33.Prodigia.timbradoResponse retVal = ((FacturacionElectronica_33.Prodigia.PadeTimbradoService)(this)).timbrado(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FacturacionElectronica_33.Prodigia.cancelarResponse FacturacionElectronica_33.Prodigia.PadeTimbradoService.cancelar(FacturacionElectronica_33.Prodigia.cancelarRequest request) {
            return base.Channel.cancelar(request);
        }
        
        public string cancelar(string contrato, string usuario, string passwd, string rfcEmisor, string[] arregloUUID, byte[] cert, byte[] key, string keyPass) {
            FacturacionElectronica_33.Prodigia.cancelarRequest inValue = new FacturacionElectronica_33.Prodigia.cancelarRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.rfcEmisor = rfcEmisor;
            inValue.arregloUUID = arregloUUID;
            inValue.cert = cert;
            inValue.key = key;
            inValue.keyPass = keyPass;
            FacturacionElectronica_33.Prodigia.cancelarResponse retVal = ((FacturacionElectronica_33.Prodigia.PadeTimbradoService)(this)).cancelar(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FacturacionElectronica_33.Prodigia.timbradoBase64PruebaResponse FacturacionElectronica_33.Prodigia.PadeTimbradoService.timbradoBase64Prueba(FacturacionElectronica_33.Prodigia.timbradoBase64PruebaRequest request) {
            return base.Channel.timbradoBase64Prueba(request);
        }
        
        public string timbradoBase64Prueba(string contrato, string usuario, string passwd, string cfdiXmlBase64, string[] opciones) {
            FacturacionElectronica_33.Prodigia.timbradoBase64PruebaRequest inValue = new FacturacionElectronica_33.Prodigia.timbradoBase64PruebaRequest();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.cfdiXmlBase64 = cfdiXmlBase64;
            inValue.opciones = opciones;
            FacturacionElectronica_33.Prodigia.timbradoBase64PruebaResponse retVal = ((FacturacionElectronica_33.Prodigia.PadeTimbradoService)(this)).timbradoBase64Prueba(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FacturacionElectronica_33.Prodigia.timbradoBase64Response FacturacionElectronica_33.Prodigia.PadeTimbradoService.timbradoBase64(FacturacionElectronica_33.Prodigia.timbradoBase64Request request) {
            return base.Channel.timbradoBase64(request);
        }
        
        public string timbradoBase64(string contrato, string usuario, string passwd, string cfdiXmlBase64, string[] opciones) {
            FacturacionElectronica_33.Prodigia.timbradoBase64Request inValue = new FacturacionElectronica_33.Prodigia.timbradoBase64Request();
            inValue.contrato = contrato;
            inValue.usuario = usuario;
            inValue.passwd = passwd;
            inValue.cfdiXmlBase64 = cfdiXmlBase64;
            inValue.opciones = opciones;
            FacturacionElectronica_33.Prodigia.timbradoBase64Response retVal = ((FacturacionElectronica_33.Prodigia.PadeTimbradoService)(this)).timbradoBase64(inValue);
            return retVal.@return;
        }
    }
}
