// Stand-in for the two web services the clients reach, which can't be had here: the Utilities
// service (document/literal, /Utilities/Utilities.asmx: Factor, Weekend) and the ATLUtilities
// ATL Server service (RPC/encoded, /ATLUtilities/ATLUtilities.dll: HelloWorld, Factor).
// Listens on the prefix given as its first argument, by default http://localhost:80/.
using System;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

class UtilitiesServer
{
    const string Envelope = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>{0}</soap:Body></soap:Envelope>";

    static void Main(string[] args)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://localhost:80/");
        listener.Start();
        Console.WriteLine("Listening on " + string.Join(" ", listener.Prefixes));
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            try
            {
                Answer(context);
            }
            catch (Exception e)
            {
                // A client that went away or sent no SOAP call ends only its own request.
                Console.WriteLine(e.Message);
                context.Response.Abort();
            }
        }
    }

    static void Answer(HttpListenerContext context)
    {
        XmlDocument request = new XmlDocument();
        request.Load(context.Request.InputStream);
        XmlElement call = null;
        foreach (XmlNode node in request.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].ChildNodes)
            if (call == null && node is XmlElement)
                call = (XmlElement)node;

        bool atl = context.Request.Url.AbsolutePath.StartsWith("/ATLUtilities/");
        string result;
        switch (call.LocalName)
        {
            case "Factor":
                bool factor = XmlConvert.ToDouble(Argument(call, "i")) % XmlConvert.ToDouble(Argument(call, "d")) == 0;
                result = atl ? XmlConvert.ToString(factor) : (factor ? "1" : "0");
                break;
            case "Weekend":
                DayOfWeek day = XmlConvert.ToDateTimeOffset(Argument(call, "d")).DayOfWeek;
                result = XmlConvert.ToString(day == DayOfWeek.Saturday || day == DayOfWeek.Sunday);
                break;
            case "HelloWorld":
                result = SecurityElement.Escape("Hello " + Argument(call, "bstrInput"));
                break;
            default:
                throw new InvalidOperationException("No operation " + call.LocalName);
        }

        string response = atl
            ? "<tns:{0}Response xmlns:tns=\"urn:ATLUtilitiesService\"><return>{1}</return></tns:{0}Response>"
            : "<{0}Response xmlns=\"http://utilities.example/vcdotnetkickstart\"><e>{1}</e></{0}Response>";
        byte[] body = Encoding.UTF8.GetBytes(string.Format(Envelope, string.Format(response, call.LocalName, result)));
        context.Response.ContentType = "text/xml; charset=utf-8";
        context.Response.ContentLength64 = body.Length;
        context.Response.OutputStream.Write(body, 0, body.Length);
        context.Response.Close();
    }

    static string Argument(XmlElement call, string name)
    {
        foreach (XmlNode node in call.ChildNodes)
            if (node.LocalName == name)
                return node.InnerText;
        throw new InvalidOperationException("No argument " + name);
    }
}
