// Stand-in for the YemekSepeti integration web service (SOAP 1.1, namespace http://tempuri.org/).
// It answers GetMenu from a DataSet XML file, GetMessage and MessageSuccessful from a folder of
// order messages (one XML file each; an acknowledged one is renamed to *.ok), and UpdateOrder for
// the orders it has handed out. The AuthHeader must carry the user and password it was started
// with. Any other operation gets a SOAP fault.
using System.Data;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Stubs
{
    static class YemekSepetiServisi
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", Ns = "http://tempuri.org/";
        static string Kullanici, Sifre, Menu, Klasor;
        static readonly HashSet<string> Verilenler = new HashSet<string>();

        public static void Calistir(string[] args)
        {
            string yol = "/" + args[1].Trim('/');
            Kullanici = args[2]; Sifre = args[3]; Menu = args[4]; Klasor = args[5];
            foreach (string dosya in Directory.GetFiles(Klasor, "*.ok"))
                Verilenler.Add(XElement.Load(dosya).Attribute("Id").Value);
            var dinleyici = new HttpListener();
            dinleyici.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            dinleyici.Start();
            Console.WriteLine("YemekSepeti stand-in on http://127.0.0.1:" + args[0] + yol);
            while (true)
            {
                HttpListenerContext istek = dinleyici.GetContext();
                string cevap;
                int kod = 200;
                try
                {
                    if (istek.Request.Url.AbsolutePath != yol) throw new InvalidOperationException("no service at " + istek.Request.Url.AbsolutePath);
                    cevap = Cevapla(XDocument.Load(istek.Request.InputStream));
                }
                catch (Exception ex)
                {
                    Console.WriteLine("  fault: " + ex.Message);
                    kod = 500;
                    cevap = new XElement(Soap + "Fault", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement("faultcode", "soap:Client"), new XElement("faultstring", ex.Message)).ToString();
                }
                byte[] veri = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap + "\"><soap:Body>" + cevap + "</soap:Body></soap:Envelope>");
                istek.Response.StatusCode = kod;
                istek.Response.ContentType = "text/xml; charset=utf-8";
                istek.Response.OutputStream.Write(veri);
                istek.Response.Close();
            }
        }

        static string Cevapla(XDocument zarf)
        {
            XElement govde = zarf.Root.Element(Soap + "Body").Elements().First();
            string islem = govde.Name.LocalName;
            Func<string, string> arg = ad => (string)govde.Element(Ns + ad);
            XElement baslik = zarf.Root.Element(Soap + "Header")?.Element(Ns + "AuthHeader");
            Console.WriteLine(islem + "(" + string.Join(", ", govde.Elements().Select(e => e.Name.LocalName + "=" + e.Value)) + ") user=" + (string)baslik?.Element(Ns + "UserName"));
            if ((string)baslik?.Element(Ns + "UserName") != Kullanici || (string)baslik?.Element(Ns + "Password") != Sifre)
                throw new UnauthorizedAccessException("Invalid user name or password");
            object sonuc;
            switch (islem)
            {
                case "GetMenu":
                    var ds = new DataSet();
                    ds.ReadXml(Menu);
                    XDocument sema = new XDocument(), diffgram = new XDocument();
                    using (XmlWriter y = sema.CreateWriter()) ds.WriteXmlSchema(y);
                    using (XmlWriter y = diffgram.CreateWriter()) ds.WriteXml(y, XmlWriteMode.DiffGram);
                    sonuc = new[] { sema.Root, diffgram.Root };
                    break;
                case "GetMessage":
                    string dosya = Directory.GetFiles(Klasor, "*.xml").OrderBy(d => d, StringComparer.Ordinal).FirstOrDefault();
                    sonuc = dosya == null ? "" : File.ReadAllText(dosya);
                    if (dosya != null) Verilenler.Add(XElement.Load(dosya).Attribute("Id").Value);
                    break;
                case "MessageSuccessful":
                    foreach (string d in Directory.GetFiles(Klasor, "*.xml"))
                        if ((string)XElement.Load(d).Attribute("MessageId") == arg("messageId")) File.Move(d, d + ".ok");
                    sonuc = null;
                    break;
                case "UpdateOrder":
                    sonuc = Verilenler.Contains(arg("orderId")) ? "OK" : "Order " + arg("orderId") + " not found";
                    if ((string)sonuc == "OK") File.AppendAllText(Path.Combine(Klasor, "states.txt"), arg("orderId") + "\t" + arg("orderState") + "\t" + arg("reason") + "\n");
                    break;
                default:
                    throw new NotSupportedException(islem + " is not served by this stand-in");
            }
            string yazi = sonuc is object[] dizi ? string.Concat(dizi) : (string)sonuc ?? "(no result)";
            Console.WriteLine("  -> " + (yazi.Length > 200 ? yazi.Substring(0, 200) + "..." : yazi));
            var cevap = new XElement(Ns + (islem + "Response"));
            if (sonuc != null) cevap.Add(new XElement(Ns + (islem + "Result"), sonuc));
            return cevap.ToString(SaveOptions.DisableFormatting);
        }
    }
}
