// Stand-in for the news web service (an ASMX SOAP 1.1 service), which no machine here reaches.
// It answers Konuhaber and EkonomiGundemi with a DataTable of that operation's rows from
// haberler.txt, and any other action with a SOAP fault.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Services
{
    public static class HaberServisi
    {
        const string Ns = "http://Asp.Net.WS.org/", SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        static readonly string[][] haberler = File.ReadAllLines(Path.Combine(Path.GetDirectoryName(typeof(DovizApi).Assembly.Location), "haberler.txt"))
            .Where(satir => satir.Trim().Length > 0 && !satir.StartsWith("#"))
            .Select(satir => satir.Split(';'))
            .ToArray();

        /// <summary>The SOAP reply for a SOAPAction; hata tells whether it is a fault.</summary>
        public static byte[] Yanit(string soapAction, out bool hata)
        {
            string islem = (soapAction ?? "").Trim('"');
            islem = islem.StartsWith(Ns) ? islem.Substring(Ns.Length) : "";
            hata = islem != "Konuhaber" && islem != "EkonomiGundemi";
            var bellek = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(bellek, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                if (hata)
                {
                    w.WriteStartElement("soap", "Fault", SoapNs);
                    w.WriteElementString("faultcode", "soap:Client");
                    w.WriteElementString("faultstring", "Bilinmeyen işlem: " + soapAction);
                    w.WriteEndElement();
                }
                else
                {
                    var tablo = new DataTable(islem);
                    tablo.Columns.Add("Baslik");
                    tablo.Columns.Add("Tarih");
                    foreach (string[] haber in haberler.Where(h => h[0] == islem))
                        tablo.Rows.Add(haber[1], haber[2]);
                    w.WriteStartElement(islem + "Response", Ns);
                    w.WriteStartElement(islem + "Result", Ns);
                    ((IXmlSerializable)tablo).WriteXml(w);
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return bellek.ToArray();
        }
    }
}
