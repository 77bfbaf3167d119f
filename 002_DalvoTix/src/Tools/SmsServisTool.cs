/*
 * Talks to the Netgsm SMS service and handles one-time confirmation codes. Numbers are normalised
 * to ten digits starting with 5, send requests are built as XML from stored settings and posted to
 * one of two fixed endpoints, and the reply is parsed for an acceptance code and job id.
 * SmsOnayTool keeps only a salted hash of its six-digit code and rejects checks until the code is
 * marked as sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace DalvoTix.Tools{
 public static class SmsServisTool{
  public static string Telefon(string value){
   // Strips spaces, brackets, plus and minus, then drops a country or trunk prefix: "+90 (532) 123
   // 45 67" becomes "905321234567", 12 digits starting with 90, so "5321234567", and "05321234567"
   // loses its leading 0.
   string phone=Regex.Replace(value??"",@"[\s()+-]","");
   if(phone.StartsWith("0090"))phone=phone.Substring(4);
   else if(phone.StartsWith("90")&&phone.Length==12)phone=phone.Substring(2);
   else if(phone.StartsWith("0")&&phone.Length==11)phone=phone.Substring(1);
   if(!Regex.IsMatch(phone,@"^5[0-9]{9}$"))throw new ArgumentException("Geçerli bir cep telefonu numarası giriniz.");
   return phone;
  }
  public static string GonderimXml(string user,string password,string header,string message,IEnumerable<string> recipients){
   if(string.IsNullOrWhiteSpace(message))throw new ArgumentException("Mesaj boş olamaz.");
   if(string.IsNullOrWhiteSpace(user)||string.IsNullOrWhiteSpace(password)||string.IsNullOrWhiteSpace(header))throw new ArgumentException("SMS kullanıcı, parola ve gönderici ayarlarını tamamlayınız.");
   // Numbers are normalised before Distinct, so two spellings of one phone collapse; any invalid
   // number throws for the whole batch.
   string[] numbers=recipients.Select(Telefon).Distinct().ToArray();if(numbers.Length==0)throw new ArgumentException("Gönderilecek alıcı bulunamadı.");
   XDocument doc=new XDocument(new XElement("mainbody",new XElement("header",new XElement("company",new XAttribute("dil","TR"),"Netgsm"),new XElement("usercode",user),new XElement("password",password),new XElement("startdate"),new XElement("stopdate"),new XElement("type","1:n"),new XElement("msgheader",header)),new XElement("body",new XElement("msg",message),numbers.Select(n=>new XElement("no",n)))));
   return doc.ToString(SaveOptions.DisableFormatting);
  }
  public static string KabulDogrula(string response){
   string[] parts=(response??"").Trim().Split(new[]{' ','\r','\n','\t'},StringSplitOptions.RemoveEmptyEntries);
   // The reply must be exactly two tokens, a code of 00, 01 or 02 and a nonzero id of up to 64
   // digits: "00 123456" returns "123456", while "30" alone throws quoting code 30.
   if(parts.Length!=2||(parts[0]!="00"&&parts[0]!="01"&&parts[0]!="02")||(!Regex.IsMatch(parts[1],@"^[0-9]{1,64}$")||parts[1].TrimStart('0').Length==0))throw new InvalidOperationException("SMS servisi gönderimi kabul etmedi. Yanıt kodu: "+(parts.Length!=0&&Regex.IsMatch(parts[0],@"^[0-9-]{1,3}$")?parts[0]:"geçersiz yanıt"));
   return parts[1];
  }
  public static string Post(string address,string xml){
   // Only the two fixed endpoints are accepted; redirects are refused and both timeouts are 15
   // seconds.
   if(address!="https://api.netgsm.com.tr/sms/send/xml"&&address!="https://api.netgsm.com.tr/balance")throw new ArgumentException("Desteklenmeyen SMS adresi.");
   HttpWebRequest request=(HttpWebRequest)WebRequest.Create(address);request.Method="POST";request.ContentType="application/xml; charset=utf-8";request.Timeout=15000;request.ReadWriteTimeout=15000;request.AllowAutoRedirect=false;byte[] data=Encoding.UTF8.GetBytes(xml);request.ContentLength=data.Length;
   using(Stream stream=request.GetRequestStream())stream.Write(data,0,data.Length);
   using(WebResponse response=request.GetResponse())using(StreamReader reader=new StreamReader(response.GetResponseStream(),Encoding.UTF8))return reader.ReadToEnd();
  }
  public static string Gonder(string message,IEnumerable<string> recipients){
   string response=Post("https://api.netgsm.com.tr/sms/send/xml",GonderimXml(SettingsTool.AyarOku(SettingsTool.Ayarlar.SmsAyarlar_KullaniciAdi),SettingsTool.AyarOku(SettingsTool.Ayarlar.SmsAyarlar_Sifre),SettingsTool.AyarOku(SettingsTool.Ayarlar.SmsAyarlar_GondericiAdi),message,recipients));
   return KabulDogrula(response);
  }
  /// <summary>
  /// Each result needs an amount or balance that parses as an invariant, non-negative number with
  /// only a decimal point allowed, so "12.50" becomes 12.5, shown in the current culture followed
  /// by balance_name or Bakiye, one line per result.
  /// </summary>
  public static string BakiyeDogrula(string xml){
   // DTD processing is off and no resolver is set; a code element other than 00 fails, but a reply
   // with no code element is accepted.
   using(StringReader reader=new StringReader(xml)){XmlReaderSettings settings=new XmlReaderSettings{DtdProcessing=DtdProcessing.Prohibit,XmlResolver=null};using(XmlReader secureReader=XmlReader.Create(reader,settings))
    {XDocument doc=XDocument.Load(secureReader);XElement code=doc.Descendants("code").FirstOrDefault();if(code!=null&&code.Value!="00")throw new InvalidOperationException("Bakiye sorgusu servis tarafından kabul edilmedi.");var values=new List<string>();foreach(XElement result in doc.Descendants("result")){XElement amount=result.Element("amount")??result.Element("balance");decimal value;if(amount==null||!decimal.TryParse(amount.Value,System.Globalization.NumberStyles.AllowDecimalPoint,System.Globalization.CultureInfo.InvariantCulture,out value)||value<0)throw new InvalidOperationException("Servis bakiyesi geçersiz.");values.Add(value.ToString(System.Globalization.CultureInfo.CurrentCulture)+" "+(result.Element("balance_name")!=null?result.Element("balance_name").Value:"Bakiye"));}if(values.Count==0)throw new InvalidOperationException("Servis bakiyesi bulunamadı.");return string.Join(Environment.NewLine,values);} }
  }
 }
 public sealed class SmsOnayTool:IDisposable{
  public int KisiId{get;private set;}public string Telefon{get;private set;}public string Metin{get;private set;}
  private readonly byte[] salt=new byte[16];private byte[] digest;private DateTime expires;private int attempts;private bool sent;
  /// <summary>
  /// Draws at or above 4294000000, a multiple of 1000000, are redrawn so value%1000000 is uniform;
  /// D6 pads, e.g. 42 to "000042". Each call renews the salt and the five-minute expiry and resets
  /// attempts and sent.
  /// </summary>
  public string Hazirla(int id,string phone,string text){if(id<=0||string.IsNullOrWhiteSpace(text))throw new ArgumentException("Kişi ve onay metni gerekli.");KisiId=id;Telefon=SmsServisTool.Telefon(phone);Metin=text;byte[] random=new byte[4];uint value;using(RandomNumberGenerator rng=RandomNumberGenerator.Create()){rng.GetBytes(salt);do{rng.GetBytes(random);value=BitConverter.ToUInt32(random,0);}while(value>=4294000000u);}string code=(value%1000000u).ToString("D6");digest=Hash(code);expires=DateTime.UtcNow.AddMinutes(5);attempts=0;sent=false;return code;}
  public void Gonderildi(){if(digest==null)throw new InvalidOperationException("Onay kodu yok.");sent=true;}
  /// <summary>
  /// Preconditions are checked before counting; attempts then rises on every tried code, so a sixth
  /// try fails even if correct, and the XOR loop compares every byte without stopping early.
  /// </summary>
  public void Dogrula(int id,string phone,string code){if(!sent||digest==null||DateTime.UtcNow>expires||attempts>=5||id!=KisiId||SmsServisTool.Telefon(phone)!=Telefon)throw new InvalidOperationException("Kod geçersiz veya süresi dolmuş. Yeniden gönderiniz.");attempts++;byte[] actual=Hash(code??"");int difference=0;for(int i=0;i<actual.Length;i++)difference|=actual[i]^digest[i];if(difference!=0)throw new InvalidOperationException("Onay kodu hatalı.");}
  private byte[] Hash(string code){using(SHA256 sha=SHA256.Create())return sha.ComputeHash(Encoding.UTF8.GetBytes(Convert.ToBase64String(salt)+":"+code));}
  /// <summary>
  /// After Dispose, Dogrula fails until Hazirla runs again.
  /// </summary>
  public void Dispose(){if(digest!=null)Array.Clear(digest,0,digest.Length);digest=null;sent=false;}
 }
}
