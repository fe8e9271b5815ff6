/*
 * Wraps each call of the SMS web service. Every method fills an endpoint template with the session
 * token in Globals.Token and sends it through HTTPPoster as GET or POST, with a
 * Newtonsoft-serialized JSON body where one is needed. It then deserializes the JSON reply into a
 * typed response. A token must exist first: the ribbon's CheckLogin gets one through getToken and
 * stores it in Globals.Token, and every later call reads it at call time. Errors inside each try
 * are caught. Twelve methods return a Response with code 99, the two group-membership methods
 * return false, isInBlackList returns true and the two blacklist readers return an empty response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Outlook2010;

namespace Code.api
{
    public class Worker
    {
        /// <summary>
        /// Comma-separated field names sent as the fields parameter of getContact. They are
        /// appended to the query without escaping, and an empty value drops the parameter.
        /// </summary>
        String _fields = "email,anniversary,birthday,address_work,fax_work,web_work,phone1_work,phone2_work,company,gender,address,fax,phone,jobtitle";
        public Worker()
        {
        }

        #region api locations
        /// <summary>
        /// Every endpoint below is built from this base. In each template {0} is always the token,
        /// and {1} and {2} are filled by the calling method. The SMS_SERVICE_URL environment
        /// variable, when set, replaces the base for every call.
        /// </summary>
        internal static String URL = Environment.GetEnvironmentVariable("SMS_SERVICE_URL") ?? "https://restful.obveto.example/serv/";
        /// <summary>
        /// Static initializers run in textual order, so URL must stay declared above these
        /// templates. Each template is built once, when the type is first used, so a later change
        /// to URL does not reach them.
        /// </summary>
        static String TokenURL = URL + "token";
        /// <summary>
        /// Serves both the listing GET in getGroups, which appends a counter parameter, and the
        /// creating POST in addGroups.
        /// </summary>
        static String GetGroupURL = URL + "group?token={0}";
        
        /// <summary>
        /// {1} is the group id and {2} the contact id. Both membership methods send it as a GET
        /// with no body.
        /// </summary>
        static String addContactToGroup = URL + "group/add/{1}/{2}?token={0}";
        static String dropContactFromGroup = URL + "group/drop/{1}/{2}?token={0}";
        
        /// <summary>
        /// {1} is the limit and {2} the offset, the reverse of getContact's parameter order. Both
        /// saveContact overloads post here with the two left empty.
        /// </summary>
        static String GetContactURL = URL + "contact?token={0}&limit={1}&offset={2}";
        static String GetContactDetailURL = URL + "contact/{1}?token={0}";
        /// <summary>
        /// Takes a POST whose JSON body lists numbers under GSMList, as built by checkGSM.
        /// </summary>
        static String CheckGsmList = URL + "contact/checkgsm?token={0}";
        /// <summary>
        /// Dates go into {1} and {2} as yyyy-MM-dd, and the originator goes into {3} escaped for
        /// a query string.
        /// </summary>
        static String PacketURL = URL + "report/?token={0}&startdate={1}&enddate={2}&originator={3}";
        /// <summary>
        /// {1} is the packet id, inserted as given without escaping.
        /// </summary>
        static String PacketDetail = URL + "report/{1}?token={0}";
        
        
        /// <summary>
        /// Add and drop both take a POST with a serialized BlacklistSync; the three templates below
        /// are read with GET.
        /// </summary>
        static String BlackListAdd = URL + "blacklist/add?token={0}";
        static String BlackListDrop = URL + "blacklist/drop?token={0}";
        static String BlackList = URL + "blacklist?token={0}";
        static String BlackListGSM = URL + "blacklist/gsm?token={0}";
        /// <summary>
        /// {1} is the number being checked, and the reply is read as plain text rather than JSON.
        /// </summary>
        static String isInBlackListURL = URL + "blacklist/{1}?token={0}";
        
        #endregion

        #region User Service
        /// <summary>
        /// Api getToken()
        /// </summary>
        public Response getToken(String username, String vendorcode, String password)
        {
            // Any failure, whether network, timeout or unparsable JSON, becomes code 99 with a
            // fixed message. CheckLogin keeps no token when the code is not 0.
            try
            {
                UserSerialize u = new UserSerialize(username, vendorcode, password);
                String jsonStr = u.getJson();
                // UserSerialize supplies the JSON body. The reply is read through the
                // ResponseSerialize wrapper, and only its Response is returned.
                String response = HTTPPoster.myWebRequest(HTTPPoster.Method.POST, TokenURL, jsonStr);
                ResponseSerialize rs = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseSerialize>(response);
                return rs.Response;
            }
            catch (Exception ex)
            {
                Response r = new Response();
                r.code = 99;
                r.description = "Sorgu zaman aşamına uğradı, lütfen tekrar deneyiniz";
                return r;
            }
        }
        #endregion
        #region Group Service

        /// <summary>
        /// Api GetGroups
        /// </summary>
        public ResponseGroup getGroups(bool needCount)
        {
            try
            {
                // String.Format turns a null Globals.Token into an empty value, so a call made
                // before login sends an empty token. For example, needCount true with token T
                // gives group?token=T&counter=1.
                String path = String.Format(GetGroupURL, Globals.Token) + "&counter=" + (needCount ? 1 : 0);

                String result = HTTPPoster.myWebRequest(HTTPPoster.Method.GET, path);
                ResponseGroup rg = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseGroup>(result);
                return rg;
            }
            catch (Exception ex)
            {
                // The fallback sets only Response and leaves Groups null, so callers must check
                // Response.code before reading the list.
                Response r = new Response();
                r.code = 99;
                r.description = "Sorgu zaman aşamına uğradı, lütfen tekrar deneyiniz";
                ResponseGroup rg = new ResponseGroup();
                rg.Response = r;
                return rg;
            }
        }

        /// <summary>
        /// Api AddGroups
        /// </summary>
        /// <param name="gh">groupHelper</param>
        public ResponseGroup addGroups(GroupHelper gh)
        {
            try
            {
                // The GroupHelper is serialized as is and posted to the same endpoint used for
                // listing. The reply has the same shape as the one from getGroups.
                String jsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(gh);
                String result = HTTPPoster.myWebRequest(HTTPPoster.Method.POST, String.Format(GetGroupURL, Globals.Token), jsonStr);
                ResponseGroup rg = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseGroup>(result);
                return rg;
            }
            catch (Exception ex)
            {
                Response r = new Response();
                r.code = 99;
                r.description = "Sorgu zaman aşamına uğradı, lütfen tekrar deneyiniz";
                ResponseGroup rg = new ResponseGroup();
                rg.Response = r;
                return rg;
            }
        }
        #endregion
        #region Contact Service
        public ResponseGSMCheck checkGSM(Dictionary<String, ContactInfo> myMap)
        {
            try
            {
                ResponseGSMCheck rc = new ResponseGSMCheck();
                // An empty map sends no request and returns a response whose Response is null, so
                // no code can be read in that case.
                if (myMap.Keys.Count == 0)
                    return rc;
                StringBuilder sb = new StringBuilder();
                foreach (String s in myMap.Keys)
                {
                    // Keys are joined unquoted, so each one must already be a JSON literal such as
                    // a number. The map's values are never sent.
                    sb.Append(s).Append(",");
                }
               
                // Substring drops the trailing comma. For example, keys 5551 and 5552 build
                // 5551,5552, and then the body {"GSMList":[5551,5552]}. The map is known to be
                // non-empty here, so at least one comma exists and Length is at least 1.
                String jsonStr ="{\"GSMList\":["+ sb.ToString().Substring(0, sb.Length-1) + "]}";


                String result = HTTPPoster.myWebRequest(HTTPPoster.Method.POST, String.Format(CheckGsmList, Globals.Token), jsonStr);
                ResponseGSMCheck rcx = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseGSMCheck>(result);
                return rcx;
            }
            catch (Exception ex)
            {
                Response r = new Response();
                r.code = 99;
                r.description = "Sorgu zaman aşamına uğradı, lütfen tekrar deneyiniz";
                ResponseGSMCheck rg = new ResponseGSMCheck();
                rg.Response = r;
                return rg;
            }
        }
        /// <summary>
        /// Api getContact()
        /// </summary>
        /// <returns>ResponseContact</returns>
        public ResponseContact getContact(int groupId, Dictionary<String,String> myMap, int offset , int limit)
        {
            try
            {
                // limit fills {1} and offset {2}. For example, groupId 5, offset 0 and limit 50
                // give contact?token=T&limit=50&offset=0&groupId=5&fields=..., followed by any
                // filters.
                String path = String.Format(GetContactURL, Globals.Token, limit, offset);
                // A groupId of -1 means no group filter, so the groupId parameter is left out.
                if (groupId != -1)
                    path += "&groupId=" + groupId;
                if (!String.IsNullOrEmpty(_fields))
                    path += "&fields="+_fields;

                // Each map entry becomes one more query parameter, appended without escaping, so
                // keys and values must already be URL-safe.
                foreach (String s in myMap.Keys)
                {
                    path += "&" + s + "=" + myMap[s];
                }
                String result = HTTPPoster.myWebRequest(HTTPPoster.Method.GET, path);
                ResponseContact rc = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseContact>(result);
                return rc;
            }
            catch (Exception ex)
            {
                Response r = new Response();
                r.code = 99;
                r.description = "Sorgu zaman aşamına uğradı, lütfen tekrar deneyiniz";
                ResponseContact rg = new ResponseContact();
                rg.Response = r;
                return rg;
            }
        }

        /// <summary>
        /// Api GetContactDetail
        /// </summary>
        public ResponseContact getContactDetail(int contactId)
        {
            try
            {
                // contactId goes into the path, and the reply is read with the same type as the
                // contact list.
                String path = String.Format(GetContactDetailURL, Globals.Token, contactId);
               
                String result = HTTPPoster.myWebRequest(HTTPPoster.Method.GET, path);
                ResponseContact rc = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseContact>(result);
                return rc;
            }
            catch (Exception ex)
            {
                Response r = new Response();
                r.code = 99;
                r.description = "Sorgu zaman aşamına uğradı, lütfen tekrar deneyiniz";
                ResponseContact rg = new ResponseContact();
                rg.Response = r;
                return rg;
            }
        }



        /// <summary>
        /// Api saveContact()
        /// </summary>
        /// <returns>ResponseContact</returns>
        public ResponseContact saveContact(ContactSave c)
        {
            try
            {
                String jsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(c);
                // Empty strings fill limit and offset, so the URL ends in &limit=&offset=. The
                // contact itself travels in the posted JSON.
                String result = HTTPPoster.myWebRequest(HTTPPoster.Method.POST, String.Format(GetContactURL, Globals.Token, "",""),jsonStr);
        
                ResponseContact rc = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseContact>(result);
                return rc;

            }
            catch(Exception ex)
            {
                Response r = new Response();
                r.code = 99;
                r.description = "Sorgu zaman aşamına uğradı, lütfen tekrar deneyiniz";
                ResponseContact rg = new ResponseContact();
                rg.Response = r;
                return rg;
            }
        }


        /// <summary>
        /// Same endpoint as the ContactSave overload, but only the status Response is read from the
        /// reply.
        /// </summary>
        public Response saveContact(ContactSync c)
        {
            try
            {
                String jsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(c);
                String result = HTTPPoster.myWebRequest(HTTPPoster.Method.POST, String.Format(GetContactURL, Globals.Token, "",""),jsonStr);
        
                ResponseSerialize rs = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseSerialize>(result);
                return rs.Response;

            }
            catch(Exception ex)
            {
                Response r = new Response();
                r.code = 99;
                r.description = "Sorgu zaman aşamına uğradı, lütfen tekrar deneyiniz";
                return r;
            }
        }

        public Boolean AddContactToGroup(int groupId, int contactId)
        {
            try
            {
                // groupId fills {1} and contactId {2}. This request, which changes group
                // membership, is still sent as a GET.
                String path = String.Format(addContactToGroup, Globals.Token,groupId,contactId);
                String result = HTTPPoster.myWebRequest(HTTPPoster.Method.GET, path);
                ResponseSerialize rc = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseSerialize>(result);

                // Returns true only for code 0. A reply without a Response object throws here and
                // is caught, so it returns false just like a network error.
                return (rc.Response.code == 0);
            }
            catch (Exception ex)
            {
               
                return false;
            }
        }

        public Boolean DropContactFromGroup(int groupId, int contactId)
        {
            try
            {
                // Uses the same path layout and result rule as AddContactToGroup. False covers
                // both a non-zero code and any exception.
                String path = String.Format(dropContactFromGroup, Globals.Token, groupId, contactId);
                String result = HTTPPoster.myWebRequest(HTTPPoster.Method.GET, path);
                ResponseSerialize rc = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseSerialize>(result);

                return (rc.Response.code == 0);
            }
            catch (Exception ex)
            {

                return false;
            }
        }
        #endregion
        #region Report Service
        /// <summary>
        /// Api getPacketReport()
        /// </summary>
        public ResponseReportPacket getPacketReport(DateTime startDate, DateTime enddate,String originator)
        {
            try
            {
             
                // Only the date part is sent, so the time of day in either DateTime is dropped. A
                // null originator becomes an empty value. Any other originator is escaped so that
                // characters such as & or spaces cannot break the query.
                String path = String.Format(PacketURL, Globals.Token, startDate.ToString("yyyy-MM-dd"), enddate.ToString("yyyy-MM-dd"), Uri.EscapeDataString(originator ?? ""));

                String result = HTTPPoster.myWebRequest(HTTPPoster.Method.GET, path);
                ResponseReportPacket rc = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseReportPacket>(result);
                return rc;
            }
            catch (Exception ex)
            {
                Response r = new Response();
                r.code = 99;
                r.description = "Sorgu zaman aşamına uğradı, lütfen tekrar deneyiniz";
                ResponseReportPacket rg = new ResponseReportPacket();
                rg.Response = r;
                return rg;
            }
        }


        /// <summary>
        /// Api getPacketDetail()
        /// </summary>
        public ResponsePacketDetail getPacketDetail(String packetId)
        {
            try
            {

                String path = String.Format(PacketDetail, Globals.Token, packetId);
               
                String result = HTTPPoster.myWebRequest(HTTPPoster.Method.GET, path);
                // On failure, only the Response of the returned detail is set, so callers should
                // check its code before reading anything else.
                ResponsePacketDetail rc = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponsePacketDetail>(result);
                return rc;
            }
            catch (Exception ex)
            {
                Response r = new Response();
                r.code = 99;
                r.description = "Sorgu zaman aşamına uğradı, lütfen tekrar deneyiniz";
                ResponsePacketDetail rg = new ResponsePacketDetail();
                rg.Response = r;
                return rg;
            }
        }
        #endregion
        #region BlackList Service

        /// <summary>
        /// Api addBlackList
        /// </summary>
        /// <returns>Response</returns>
        public Response addBlackList(BlacklistSync sync)
        {
            try
            {
                // The BlacklistSync is serialized as is. Only the status Response of the reply is
                // returned, so the caller learns of success from code 0.
                String jsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(sync);
                String result = HTTPPoster.myWebRequest(HTTPPoster.Method.POST, String.Format(BlackListAdd, Globals.Token), jsonStr);
                ResponseSerialize rg = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseSerialize>(result);
                return rg.Response;
            }
            catch (Exception ex)
            {
                Response r = new Response();
                r.code = 99;
                r.description = "Sorgu zaman aşamına uğradı, lütfen tekrar deneyiniz";
                return r;
            }
        }

        /// <summary>
        /// Api dropBlackList
        /// </summary>
        /// <returns>Response</returns>
        public Response dropBlackList(BlacklistSync sync)
        {
            try
            {
                String jsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(sync);
                // Follows the same flow as addBlackList, against the drop endpoint.
                String result = HTTPPoster.myWebRequest(HTTPPoster.Method.POST, String.Format(BlackListDrop, Globals.Token), jsonStr);
                ResponseSerialize rg = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseSerialize>(result);
                return rg.Response;
            }
            catch (Exception ex)
            {
                Response r = new Response();
                r.code = 99;
                r.description = "Sorgu zaman aşamına uğradı, lütfen tekrar deneyiniz";
                return r;
            }
        }

        /// <summary>
        /// Api getBlackList
        /// </summary>
        /// <returns>ResponseBlackList</returns>
        public ResponseBlackList getBlackList()
        {
            try
            { 
                String result = HTTPPoster.myWebRequest(HTTPPoster.Method.GET, String.Format(BlackList, Globals.Token), "");
                ResponseBlackList rg = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseBlackList>(result);
                return rg;
            }
            catch (Exception ex)
            {
                // A failure yields an empty ResponseBlackList with no Response set, not code 99.
                // Callers therefore cannot tell a failed call from a reply that lacked those
                // fields.
                return new ResponseBlackList();
            }
        }

        /// <summary>
        /// Api getBlackListOnlyGSM
        /// </summary>
        public ResponseBlackList getBlackListOnlyGSM()
        {
            try
            {
                // Works like getBlackList against the gsm endpoint, and a failure again returns an
                // empty response.
                String result = HTTPPoster.myWebRequest(HTTPPoster.Method.GET, String.Format(BlackListGSM, Globals.Token), "");
                ResponseBlackList rg = Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseBlackList>(result);
                return rg;
            }
            catch (Exception ex)
            {
                return new ResponseBlackList();
            }
        }

        /// <summary>
        /// Api isInBlackList()
        /// </summary>
        public Boolean isInBlackList(String gsmno)
        {
            try
            {
                // gsmno is inserted into the path without escaping.
                String path = String.Format(isInBlackListURL, Globals.Token, gsmno);
                String result = HTTPPoster.myWebRequest(HTTPPoster.Method.GET, path);
                // The raw reply text is compared, not parsed. Exactly "0" means the number is not
                // listed. Any other text, including an empty reply or "0" with whitespace around
                // it, counts as listed.
                return result != "0";
            }
            catch (Exception ex)
            {
                // Errors report the number as listed, as any reply other than "0" does, so no
                // message goes to a number that could not be checked.
                return true;
            }
        }
        #endregion
    }
}
