namespace FacturacionElectronica_33.Prodigia {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="timbradoBase64PruebaResponse", WrapperNamespace="timbrado.ws.pade.mx", IsWrapped=true)]
    public class timbradoBase64PruebaResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="timbrado.ws.pade.mx", Order=0)]
        public string @return;
        
        public timbradoBase64PruebaResponse() {
        }
        
        public timbradoBase64PruebaResponse(string @return) {
            this.@return = @return;
        }
    }
}
