/*
 * Calls a remote SOAP service over HTTP in RPC-encoded style under the urn:ATLUtilitiesService
 * namespace. The constructor fixes the endpoint once per instance. Each synchronous method packs
 * its arguments, in parameter order, into an object array, sends them through the base class
 * Invoke and casts the first reply element. The Begin methods start the same requests without
 * blocking and return an IAsyncResult.
 */
#pragma warning disable 1591

namespace ATLUtilities {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ATLUtilitiesServiceSoap", Namespace="urn:ATLUtilitiesService")]
    public class ATLUtilitiesService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ATLUtilitiesService() {
            // Default endpoint for every new proxy; set Url on the instance to reach another host.
            // The ATLUtilitiesService appSetting, where set, names the endpoint instead.
            string urlSetting = System.Configuration.ConfigurationManager.AppSettings["ATLUtilitiesService"];
            // Only a missing key falls back to the built-in address; any value present in
            // configuration is used as the URL as it stands.
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://atlserver.example:80/ATLUtilities/ATLUtilities.dll?Handler=Default";
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#HelloWorld", RequestNamespace="urn:ATLUtilitiesService", ResponseNamespace="urn:ATLUtilitiesService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string HelloWorld(string bstrInput) {
            // Invoke blocks until the reply arrives, and a SOAP fault or HTTP failure comes out of
            // here as an exception rather than as a result.
            object[] results = this.Invoke("HelloWorld", new object[] {
                        bstrInput});
            // The reply's single element, named return by the attribute above, sits at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHelloWorld(string bstrInput, System.AsyncCallback callback, object asyncState) {
            // The callback runs when the reply arrives; pass the returned IAsyncResult to
            // EndHelloWorld to get the string.
            return this.BeginInvoke("HelloWorld", new object[] {
                        bstrInput}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndHelloWorld(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call has not finished and rethrows any failure from the
            // request.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#Factor", RequestNamespace="urn:ATLUtilitiesService", ResponseNamespace="urn:ATLUtilitiesService")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool Factor(short i, double d) {
            // The first argument goes out as a 16-bit short, so callers must read it as one, as the
            // form does with Convert.ToInt16.
            object[] results = this.Invoke("Factor", new object[] {
                        i,
                        d});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFactor(short i, double d, System.AsyncCallback callback, object asyncState) {
            // This is the same request as Factor, but it returns at once; the reply is read by
            // passing the result to the base class EndInvoke.
            return this.BeginInvoke("Factor", new object[] {
                        i,
                        d}, callback, asyncState);
        }
    }
}

#pragma warning restore 1591
