using System.Windows.Forms;
using Code.api;

namespace Code
{
    /// <summary>
    /// Texts of the screens and the messages. Turkish is the only language the add-in holds, so
    /// getValue and getKeyword return the text they are given.
    /// </summary>
    public class Language
    {
        public Language(Form form)
        {
        }

        /// <summary>
        /// Format of the credit, e.g. 12500 gives "12,500" or "12.500" by the user's culture.
        /// </summary>
        public string NumericFormat
        {
            get { return "{0:N0}"; }
        }

        public string getValue(string text)
        {
            return text;
        }

        public string getKeyword(string text)
        {
            return text;
        }

        /// <summary>
        /// The message of an error code; a non-empty detail is added after it.
        /// </summary>
        public string getError(int code, string detail)
        {
            string message;
            switch (code)
            {
                case 94:
                    message = "İnternet bağlantısı bulunamadı, lütfen bağlantınızı kontrol ediniz.";
                    break;
                case 97:
                    message = "Krediniz bu gönderim için yeterli değil.";
                    break;
                case 98:
                    message = "Kullanıcı girişi başarısız, lütfen kullanıcı bilgilerinizi kontrol ediniz.";
                    break;
                case 99:
                    message = "Sorgu zaman aşamına uğradı, lütfen tekrar deneyiniz";
                    break;
                default:
                    message = "Hata kodu: " + code;
                    break;
            }
            return string.IsNullOrEmpty(detail) ? message : message + " " + detail;
        }

        public string getError(Response response)
        {
            return response.description;
        }
    }
}
