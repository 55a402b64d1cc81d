namespace FacturacionElectronica_33.Prodigia {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoPrueba", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public class timbradoPruebaRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=0)]
        public string contrato;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=1)]
        public string usuario;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=2)]
        public string passwd;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=3)]
        public string cfdiXml;
        
        [System.Xml.Serialization.XmlElementAttribute("opciones", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=4)]
        public string[] opciones;
        
        public timbradoPruebaRequest() {
        }
        
        public timbradoPruebaRequest(string contrato, string usuario, string passwd, string cfdiXml, string[] opciones) {
            this.contrato = contrato;
            this.usuario = usuario;
            this.passwd = passwd;
            this.cfdiXml = cfdiXml;
            this.opciones = opciones;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelarConOpciones", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public class cancelarConOpcionesRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=0)]
        public string contrato;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=1)]
        public string usuario;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=2)]
        public string passwd;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=3)]
        public string rfcEmisor;
        
        [System.Xml.Serialization.XmlElementAttribute("arregloUUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=4)]
        public string[] arregloUUID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=5)]
        public byte[] cert;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=6)]
        public byte[] key;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=7)]
        public string keyPass;
        
        [System.Xml.Serialization.XmlElementAttribute("opciones", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=8)]
        public string[] opciones;
        
        public cancelarConOpcionesRequest() {
        }
        
        public cancelarConOpcionesRequest(string contrato, string usuario, string passwd, string rfcEmisor, string[] arregloUUID, byte[] cert, byte[] key, string keyPass, string[] opciones) {
            this.contrato = contrato;
            this.usuario = usuario;
            this.passwd = passwd;
            this.rfcEmisor = rfcEmisor;
            this.arregloUUID = arregloUUID;
            this.cert = cert;
            this.key = key;
            this.keyPass = keyPass;
            this.opciones = opciones;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelarConOpcionesResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public class cancelarConOpcionesResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=0)]
        public string @return;
        
        public cancelarConOpcionesResponse() {
        }
        
        public cancelarConOpcionesResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="acuseCancelacion", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public class acuseCancelacionRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=0)]
        public string contrato;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=1)]
        public string usuario;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=2)]
        public string passwd;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=3)]
        public string uuid;
        
        public acuseCancelacionRequest() {
        }
        
        public acuseCancelacionRequest(string contrato, string usuario, string passwd, string uuid) {
            this.contrato = contrato;
            this.usuario = usuario;
            this.passwd = passwd;
            this.uuid = uuid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="acuseCancelacionResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public class acuseCancelacionResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=0)]
        public string @return;
        
        public acuseCancelacionResponse() {
        }
        
        public acuseCancelacionResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbrado", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public class timbradoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=0)]
        public string contrato;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=1)]
        public string usuario;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=2)]
        public string passwd;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=3)]
        public string cfdiXml;
        
        [System.Xml.Serialization.XmlElementAttribute("opciones", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=4)]
        public string[] opciones;
        
        public timbradoRequest() {
        }
        
        public timbradoRequest(string contrato, string usuario, string passwd, string cfdiXml, string[] opciones) {
            this.contrato = contrato;
            this.usuario = usuario;
            this.passwd = passwd;
            this.cfdiXml = cfdiXml;
            this.opciones = opciones;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelar", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public class cancelarRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=0)]
        public string contrato;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=1)]
        public string usuario;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=2)]
        public string passwd;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=3)]
        public string rfcEmisor;
        
        [System.Xml.Serialization.XmlElementAttribute("arregloUUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=4)]
        public string[] arregloUUID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=5)]
        public byte[] cert;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=6)]
        public byte[] key;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=7)]
        public string keyPass;
        
        public cancelarRequest() {
        }
        
        public cancelarRequest(string contrato, string usuario, string passwd, string rfcEmisor, string[] arregloUUID, byte[] cert, byte[] key, string keyPass) {
            this.contrato = contrato;
            this.usuario = usuario;
            this.passwd = passwd;
            this.rfcEmisor = rfcEmisor;
            this.arregloUUID = arregloUUID;
            this.cert = cert;
            this.key = key;
            this.keyPass = keyPass;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoBase64Prueba", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public class timbradoBase64PruebaRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=0)]
        public string contrato;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=1)]
        public string usuario;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=2)]
        public string passwd;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=3)]
        public string cfdiXmlBase64;
        
        [System.Xml.Serialization.XmlElementAttribute("opciones", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=4)]
        public string[] opciones;
        
        public timbradoBase64PruebaRequest() {
        }
        
        public timbradoBase64PruebaRequest(string contrato, string usuario, string passwd, string cfdiXmlBase64, string[] opciones) {
            this.contrato = contrato;
            this.usuario = usuario;
            this.passwd = passwd;
            this.cfdiXmlBase64 = cfdiXmlBase64;
            this.opciones = opciones;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoBase64", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public class timbradoBase64Request {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=0)]
        public string contrato;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=1)]
        public string usuario;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=2)]
        public string passwd;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=3)]
        public string cfdiXmlBase64;
        
        [System.Xml.Serialization.XmlElementAttribute("opciones", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=4)]
        public string[] opciones;
        
        public timbradoBase64Request() {
        }
        
        public timbradoBase64Request(string contrato, string usuario, string passwd, string cfdiXmlBase64, string[] opciones) {
            this.contrato = contrato;
            this.usuario = usuario;
            this.passwd = passwd;
            this.cfdiXmlBase64 = cfdiXmlBase64;
            this.opciones = opciones;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoBase64Response", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public class timbradoBase64Response {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=0)]
        public string @return;
        
        public timbradoBase64Response() {
        }
        
        public timbradoBase64Response(string @return) {
            this.@return = @return;
        }
    }
}

namespace FacturacionElectronica_33.Prodigia {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cfdiPorUUID", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class cfdiPorUUIDRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=0)]
        public string contrato;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=1)]
        public string usuario;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=2)]
        public string passwd;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=3)]
        public string uuid;
        
        public cfdiPorUUIDRequest() {
        }
        
        public cfdiPorUUIDRequest(string contrato, string usuario, string passwd, string uuid) {
            this.contrato = contrato;
            this.usuario = usuario;
            this.passwd = passwd;
            this.uuid = uuid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cfdiPorUUIDResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class cfdiPorUUIDResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=0)]
        public string @return;
        
        public cfdiPorUUIDResponse() {
        }
        
        public cfdiPorUUIDResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoPruebaResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class timbradoPruebaResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=0)]
        public string @return;
        
        public timbradoPruebaResponse() {
        }
        
        public timbradoPruebaResponse(string @return) {
            this.@return = @return;
        }
    }
}

namespace FacturacionElectronica_33.Prodigia {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class timbradoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=0)]
        public string @return;
        
        public timbradoResponse() {
        }
        
        public timbradoResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelarResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public partial class cancelarResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=0)]
        public string @return;
        
        public cancelarResponse() {
        }
        
        public cancelarResponse(string @return) {
            this.@return = @return;
        }
    }
}
