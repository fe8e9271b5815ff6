// Stand-in for the bulk-SMS web service (a server that can't be had here): an HttpListener on
// 127.0.0.1 that serves the URLs the add-in calls, keeping accounts, tokens, groups, contacts, the
// black list, sent packets and applications in memory. Accounts come from accounts.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SmsService
{
    public class Account
    {
        public string username, vendorcode, password;
        public int credit;
        public List<string> originators = new List<string>();
    }

    public class Packet
    {
        public int Id;
        public string Originator;
        public DateTime SendDate;
        public int Action;
        public List<KeyValuePair<string, string>> Messages = new List<KeyValuePair<string, string>>();
    }

    public class Server
    {
        readonly HttpListener listener = new HttpListener();
        readonly object gate = new object();
        public readonly List<Account> Accounts;
        readonly Dictionary<string, Account> tokens = new Dictionary<string, Account>();
        readonly List<JObject> groups = new List<JObject>();
        readonly List<JObject> contacts = new List<JObject>();
        readonly HashSet<string> members = new HashSet<string>();
        public readonly List<string> BlackList = new List<string>();
        public readonly List<Packet> Packets = new List<Packet>();
        public readonly List<JObject> Applications = new List<JObject>();

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            string accounts = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.json");
            new Server(accounts).Start(port);
            Console.WriteLine("SMS servisi: http://127.0.0.1:{0}/", port);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public Server(string accountsFile)
        {
            Accounts = JsonConvert.DeserializeObject<List<Account>>(File.ReadAllText(accountsFile));
        }

        public void Start(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(ar);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception)
            {
                return;
            }
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            string reply;
            lock (gate)
            {
                try
                {
                    reply = Handle(context.Request.HttpMethod, context.Request.Url.AbsolutePath.Trim('/'), context.Request.QueryString, body);
                }
                catch (Exception ex)
                {
                    reply = Status(9, "Hatalı istek: " + ex.Message).ToString();
                }
            }
            byte[] data = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }

        static JObject Status(int code, string description)
        {
            return new JObject(new JProperty("Response", new JObject(new JProperty("code", code), new JProperty("description", description))));
        }

        static JObject Ok(string name, object value)
        {
            JObject reply = Status(0, "");
            reply[name] = JToken.FromObject(value);
            return reply;
        }

        Account FindAccount(string username, string vendorcode, string password)
        {
            return Accounts.FirstOrDefault(a => a.username == username && a.vendorcode == vendorcode && a.password == password);
        }

        string Handle(string method, string path, System.Collections.Specialized.NameValueCollection query, string body)
        {
            string[] parts = path.Split('/');
            if (path == "token" || path == "user")
            {
                JObject user = JObject.Parse(body);
                Account account = FindAccount((string)user["username"], (string)user["vendorcode"], (string)user["password"]);
                if (account == null)
                    return Status(1, "Kullanıcı adı, bayi kodu ya da şifre hatalı").ToString();
                if (path == "user")
                {
                    JObject info = Ok("credit", account.credit);
                    info["originators"] = new JArray(account.originators);
                    return info.ToString();
                }
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = account;
                JObject reply = Status(0, "");
                reply["Response"]["token"] = token;
                return reply.ToString();
            }
            if (path == "sms")
                return SendPacket(body).ToString();
            if (path == "application")
            {
                JObject form = JObject.Parse(body);
                if (form.Properties().Any(p => string.IsNullOrWhiteSpace((string)p.Value)))
                    return Status(3, "Başvuru formunda boş alan var").ToString();
                Applications.Add(form);
                Console.WriteLine("Başvuru: " + form.ToString(Newtonsoft.Json.Formatting.None));
                return Status(0, "Başvurunuz alındı").ToString();
            }
            if (query["token"] == null || !tokens.ContainsKey(query["token"]))
                return Status(2, "Geçersiz oturum anahtarı, lütfen tekrar giriş yapınız").ToString();
            switch (parts[0])
            {
                case "group":
                    return Group(method, parts, query, body).ToString();
                case "contact":
                    return Contact(method, parts, query, body).ToString();
                case "report":
                    return Report(parts, query).ToString();
                case "blacklist":
                    return Black(parts, body);
            }
            return Status(9, "Bilinmeyen adres: " + path).ToString();
        }

        JObject Group(string method, string[] parts, System.Collections.Specialized.NameValueCollection query, string body)
        {
            if (parts.Length == 4)
            {
                int groupId = int.Parse(parts[2]), contactId = int.Parse(parts[3]);
                if (!groups.Any(g => (int)g["groupId"] == groupId) || !contacts.Any(c => (int)c["contactId"] == contactId))
                    return Status(4, "Grup ya da kayıt bulunamadı");
                if (parts[1] == "add")
                    members.Add(groupId + "/" + contactId);
                else
                    members.Remove(groupId + "/" + contactId);
                return Status(0, "");
            }
            if (method == "POST")
            {
                foreach (JObject group in JObject.Parse(body)["Groups"])
                {
                    if (string.IsNullOrWhiteSpace((string)group["name"]))
                        return Status(3, "Grup adı boş olamaz");
                    groups.Add(new JObject(new JProperty("groupId", groups.Count + 1), new JProperty("name", group["name"]), new JProperty("description", group["description"])));
                }
            }
            bool counter = query["counter"] == "1";
            return Ok("Groups", groups.Select(g =>
            {
                JObject copy = (JObject)g.DeepClone();
                copy["count"] = counter ? members.Count(m => m.StartsWith(g["groupId"] + "/")) : 0;
                return copy;
            }).ToList());
        }

        JObject Contact(string method, string[] parts, System.Collections.Specialized.NameValueCollection query, string body)
        {
            if (parts.Length > 1 && parts[1] == "checkgsm")
            {
                return Ok("GSMList", JObject.Parse(body)["GSMList"].Select(n =>
                {
                    JObject found = contacts.FirstOrDefault(c => (string)c["gsmno"] == n.ToString());
                    return new JObject(new JProperty("gsmno", n.ToString()), new JProperty("contactId", found == null ? 0 : (int)found["contactId"]), new JProperty("exists", found == null ? 0 : 1));
                }).ToList());
            }
            if (parts.Length > 1)
            {
                JObject found = contacts.FirstOrDefault(c => (int)c["contactId"] == int.Parse(parts[1]));
                return found == null ? Status(5, "Kayıt bulunamadı") : Ok("Contacts", new[] { found });
            }
            if (method == "POST")
            {
                JObject sync = JObject.Parse(body);
                int groupId = sync["GroupId"] == null ? 0 : (int)sync["GroupId"];
                if (groupId != 0 && !groups.Any(g => (int)g["groupId"] == groupId))
                    return Status(4, "Grup bulunamadı");
                List<JObject> saved = new List<JObject>();
                foreach (JObject given in sync["Contacts"])
                {
                    int id = given["contactId"] == null ? 0 : (int)given["contactId"];
                    JObject contact = contacts.FirstOrDefault(c => id != 0 ? (int)c["contactId"] == id : (string)c["gsmno"] == (string)given["gsmno"]);
                    if (contact == null)
                    {
                        contact = new JObject(new JProperty("contactId", contacts.Count + 1));
                        contacts.Add(contact);
                    }
                    foreach (JProperty field in given.Properties().Where(p => p.Name != "contactId" && p.Name != "isExists"))
                        contact[field.Name] = field.Value;
                    if (groupId != 0)
                        members.Add(groupId + "/" + contact["contactId"]);
                    saved.Add(contact);
                }
                return Ok("Contacts", saved);
            }
            HashSet<string> reserved = new HashSet<string> { "token", "limit", "offset", "groupId", "fields" };
            IEnumerable<JObject> list = contacts;
            if (query["groupId"] != null)
                list = list.Where(c => members.Contains(query["groupId"] + "/" + c["contactId"]));
            foreach (string key in query.AllKeys.Where(k => !reserved.Contains(k)))
                list = list.Where(c => ((string)c[key] ?? "").IndexOf(query[key], StringComparison.OrdinalIgnoreCase) >= 0);
            int offset, limit;
            list = list.Skip(int.TryParse(query["offset"], out offset) ? offset : 0);
            if (int.TryParse(query["limit"], out limit))
                list = list.Take(limit);
            string[] fields = ("contactId,firstname,lastname,gsmno," + (query["fields"] ?? "")).Split(',');
            return Ok("Contacts", list.Select(c => new JObject(c.Properties().Where(p => query["fields"] == null || fields.Contains(p.Name)))).ToList());
        }

        JObject Report(string[] parts, System.Collections.Specialized.NameValueCollection query)
        {
            if (parts.Length > 1 && parts[1] != "")
            {
                Packet packet = Packets.FirstOrDefault(p => p.Id.ToString() == parts[1]);
                if (packet == null)
                    return Status(5, "Paket bulunamadı");
                return Ok("Numbers", packet.Messages.Select(m => new JObject(new JProperty("gsmno", m.Key), new JProperty("status", StatusOf(packet)))).ToList());
            }
            DateTime start = DateTime.ParseExact(query["startdate"], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime end = DateTime.ParseExact(query["enddate"], "yyyy-MM-dd", CultureInfo.InvariantCulture).AddDays(1);
            return Ok("Packets", Packets.Where(p => p.SendDate >= start && p.SendDate < end && (string.IsNullOrEmpty(query["originator"]) || p.Originator == query["originator"]))
                .Select(p => new JObject(new JProperty("packetid", p.Id.ToString()), new JProperty("status", StatusOf(p)), new JProperty("senddate", p.SendDate),
                    new JProperty("smscount", p.Messages.Count.ToString()), new JProperty("originator", p.Originator), new JProperty("packettype", p.Action), new JProperty("errcode", "")))
                .ToList());
        }

        /// <summary>Queued (0) while the packet's date is ahead, sent (1) after.</summary>
        static int StatusOf(Packet packet)
        {
            return packet.SendDate > DateTime.Now ? 0 : 1;
        }

        string Black(string[] parts, string body)
        {
            string action = parts.Length > 1 ? parts[1] : "";
            if (action == "add" || action == "drop")
            {
                foreach (JToken number in JObject.Parse(body)["GSMList"])
                {
                    if (action == "add" && !BlackList.Contains((string)number))
                        BlackList.Add((string)number);
                    if (action == "drop")
                        BlackList.Remove((string)number);
                }
                return Status(0, "").ToString();
            }
            if (action == "")
                return Ok("GSMList", BlackList).ToString();
            if (action == "gsm")
                return Ok("GSMList", BlackList.Where(n => n.Length == 10 && n.StartsWith("5")).ToList()).ToString();
            return BlackList.Contains(action) ? "1" : "0";
        }

        /// <summary>
        /// Checks a MainmsgBody packet (user "name-vendorcode", password, originator, credit for
        /// every part of every message), takes its credit and keeps it for the reports.
        /// </summary>
        JObject SendPacket(string body)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(body);
            XmlElement root = xml.DocumentElement;
            Account account = Accounts.FirstOrDefault(a => a.username + "-" + a.vendorcode == root["UserName"].InnerText && a.password == root["PassWord"].InnerText);
            if (account == null)
                return Status(1, "Kullanıcı adı, bayi kodu ya da şifre hatalı");
            Packet packet = new Packet
            {
                Id = Packets.Count + 1,
                Originator = root["Originator"].InnerText,
                Action = int.Parse(root["Action"].InnerText),
                SendDate = DateTime.ParseExact(root["SDate"].InnerText, "ddMMyyyyHHmm", CultureInfo.InvariantCulture)
            };
            if (!account.originators.Contains(packet.Originator))
                return Status(7, "Gönderen adı bu hesaba tanımlı değil");
            XmlNodeList bodies = root["Messages"].GetElementsByTagName("Mesgbody");
            XmlNodeList numbers = root["Messages"].GetElementsByTagName("Number");
            int need = 0;
            for (int i = 0; i < bodies.Count; i++)
            {
                if (numbers[i].InnerText.Length != 10)
                    continue;
                packet.Messages.Add(new KeyValuePair<string, string>(numbers[i].InnerText, bodies[i].InnerText));
                int length = bodies[i].InnerText.Length;
                need += packet.Action == 1 ? 1 : length <= 160 ? 1 : length <= 306 ? 2 : length <= 459 ? 3 : 4;
            }
            if (packet.Messages.Count == 0)
                return Status(8, "Pakette geçerli numara yok");
            if (account.credit < need)
                return Status(6, "Yetersiz kredi");
            account.credit -= need;
            Packets.Add(packet);
            Console.WriteLine("Paket {0}: {1} {2:dd.MM.yyyy HH:mm} {3} -> {4}", packet.Id, packet.Originator, packet.SendDate, packet.Messages[0].Value, string.Join(",", packet.Messages.Select(m => m.Key)));
            return Ok("packetid", packet.Id.ToString());
        }
    }
}
