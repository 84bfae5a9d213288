/*
 * Calls a remote Utilities web service by SOAP in document-literal style. Each request carries a
 * SOAPAction equal to the method's full URI, with its parameters as elements in the service's
 * namespace. Factor and Weekend send their arguments synchronously through Invoke and cast the
 * first reply element, named e. The Begin variants start the same requests asynchronously.
 */
#pragma warning disable 1591

namespace Utilities {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UtilitiesClassSoap", Namespace="http://utilities.example/vcdotnetkickstart")]
    public class UtilitiesClass : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public UtilitiesClass() {
            // The endpoint is fixed to the local host with no configuration lookup; assign Url on
            // the instance to reach another server.
            this.Url = "http://localhost/Utilities/Utilities.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://utilities.example/vcdotnetkickstart/Factor", RequestNamespace="http://utilities.example/vcdotnetkickstart", ResponseNamespace="http://utilities.example/vcdotnetkickstart")]
        [return: System.Xml.Serialization.XmlElementAttribute("e")]
        public short Factor(int i, double d) {
            object[] results = this.Invoke("Factor", new object[] {
                        i,
                        d});
            // This Factor returns a short, unlike the ATL service's bool; results[0] holds the e
            // element already converted to the declared type.
            return ((short)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFactor(int i, double d, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Factor", new object[] {
                        i,
                        d}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://utilities.example/vcdotnetkickstart/Weekend", RequestNamespace="http://utilities.example/vcdotnetkickstart", ResponseNamespace="http://utilities.example/vcdotnetkickstart")]
        [return: System.Xml.Serialization.XmlElementAttribute("e")]
        public bool Weekend(System.DateTime d) {
            // The DateTime is sent as an XML dateTime element named d.
            object[] results = this.Invoke("Weekend", new object[] {
                        d});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginWeekend(System.DateTime d, System.AsyncCallback callback, object asyncState) {
            // This returns at once; the reply is read by passing the IAsyncResult to the base
            // class EndInvoke.
            return this.BeginInvoke("Weekend", new object[] {
                        d}, callback, asyncState);
        }
    }
}

#pragma warning restore 1591
