/*
 * Acts as a SOAP-over-HTTP client for two remote operations, Factor and Weekend. Each has a
 * blocking method that sends its arguments by name through Invoke and casts the first returned
 * element. Each also has a Begin/End pair that does the same asynchronously; End must get the
 * IAsyncResult from its matching Begin.
 */
#pragma warning disable 1591

namespace Utilities {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UtilitiesClassSoap", Namespace="http://utilities.example/vcdotnetkickstart")]
    public class UtilitiesClass : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UtilitiesClass() {
            // Every call uses Url, so callers can change it afterwards to reach another host.
            this.Url = "http://localhost/Utilities/Utilities.asmx";
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://utilities.example/vcdotnetkickstart/Factor", RequestNamespace="http://utilities.example/vcdotnetkickstart", ResponseNamespace="http://utilities.example/vcdotnetkickstart")]
        [return: System.Xml.Serialization.XmlElementAttribute("e")]
        public short Factor(int i, double d) {
            // The array must hold the arguments in the order the service expects: i, then d.
            object[] results = this.Invoke("Factor", new object[] {
                        i,
                        d});
            // The cast requires the first result element to be a short; any other type throws
            // InvalidCastException.
            return ((short)(results[0]));
        }

        public System.IAsyncResult BeginFactor(int i, double d, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Factor", new object[] {
                        i,
                        d}, callback, asyncState);
        }

        /// <summary>
        /// EndInvoke waits for the response and rethrows any failure from the call.
        /// </summary>
        public short EndFactor(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((short)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://utilities.example/vcdotnetkickstart/Weekend", RequestNamespace="http://utilities.example/vcdotnetkickstart", ResponseNamespace="http://utilities.example/vcdotnetkickstart")]
        [return: System.Xml.Serialization.XmlElementAttribute("e")]
        public bool Weekend(System.DateTime d) {
            object[] results = this.Invoke("Weekend", new object[] {
                        d});
            return ((bool)(results[0]));
        }

        public System.IAsyncResult BeginWeekend(System.DateTime d, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Weekend", new object[] {
                        d}, callback, asyncState);
        }

        /// <summary>
        /// Follows the EndFactor pattern and returns the unboxed bool.
        /// </summary>
        public bool EndWeekend(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
    }
}

#pragma warning restore 1591
