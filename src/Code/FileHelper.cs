/*
 * Keeps the SMS account and the SMC user as XML files in a subfolder of the roaming application
 * data folder. Each public get, save and remove pair differs only by its file name and type. All
 * of them go through the private read and save helpers, so each file is read back as the type it
 * was written with.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Code.smc;

namespace Code
{
    /// <summary>
    /// Keeps the remembered login and SMC info, one small XML file each in the user's
    /// application data folder.
    /// </summary>
    public class FileHelper
    {
        /// <summary>
        /// Built once, when the class is first used; every path below is this folder joined with a
        /// file name.
        /// </summary>
        static readonly string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Outlook2010");
        const string userFile = "user.xml";
        const string smcFile = "smc.xml";

        public static SMSUserInfo getUserInfo()
        {
            return read<SMSUserInfo>(userFile);
        }

        public static void saveUserInfo(SMSUserInfo info)
        {
            save(userFile, info);
        }

        public static void removeUserInfo()
        {
            File.Delete(Path.Combine(folder, userFile));
        }

        public static SMCUser getSMCUserInfo()
        {
            return read<SMCUser>(smcFile);
        }

        public static void saveSMCUserInfo(SMCUser info)
        {
            save(smcFile, info);
        }

        public static void removeSMCUserInfo()
        {
            File.Delete(Path.Combine(folder, smcFile));
        }

        /// <summary>
        /// Returns null when the file is absent, which callers see as nothing remembered; a present
        /// file that does not deserialize as T makes Deserialize throw.
        /// </summary>
        static T read<T>(string name) where T : class
        {
            string path = Path.Combine(folder, name);
            if (!File.Exists(path))
            {
                return null;
            }
            using (Stream stream = File.OpenRead(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        static void save<T>(string name, T info)
        {
            // Makes the folder when it is missing and does nothing when it exists, so the first
            // save works on a fresh profile.
            Directory.CreateDirectory(folder);
            // File.Create truncates an existing file, so each save replaces the earlier contents.
            using (Stream stream = File.Create(Path.Combine(folder, name)))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, info);
            }
        }
    }
}
