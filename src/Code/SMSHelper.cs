using System;
using System.Collections.Generic;
using Code.api;
using Newtonsoft.Json.Linq;

namespace Code
{
    /// <summary>
    /// Account and sending calls of the SMS service, on the same base address as Worker.
    /// </summary>
    public class SMSHelper
    {
        /// <summary>
        /// Returns the account with its credit and originators; isLogin is false when the service
        /// refuses the credentials or cannot be reached.
        /// </summary>
        public static SMSUserInfo login(string username, string vendorcode, string password)
        {
            SMSUserInfo info = new SMSUserInfo();
            info.username = username;
            info.vendorcode = vendorcode;
            info.password = password;
            info.originators = new List<string>();
            try
            {
                string result = HTTPPoster.myWebRequest(HTTPPoster.Method.POST, Worker.URL + "user", new UserSerialize(username, vendorcode, password).getJson());
                JObject reply = JObject.Parse(result);
                if ((int)reply["Response"]["code"] == 0)
                {
                    info.isLogin = true;
                    info.credit = (int)reply["credit"];
                    info.originators = reply["originators"].ToObject<List<string>>();
                }
            }
            catch (Exception)
            {
            }
            return info;
        }

        /// <summary>
        /// Posts one packet built by SMSList.save; true when the service accepts it.
        /// </summary>
        public static bool sendSMS(string packet)
        {
            try
            {
                string result = HTTPPoster.myWebRequest(HTTPPoster.Method.POST, Worker.URL + "sms", packet);
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ResponseSerialize>(result).Response.code == 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
