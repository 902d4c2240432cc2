/*
 * Holds process-wide static settings shared across the program. Func reads password when it builds
 * connection strings and reads conString when it inserts images.
 */
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using LibNMeCab;

namespace EditTwitter
{
    class AppState
    {
        public static FormMain mainForm;

        public const string productName = "pro";
        public static bool syeaOK = true;
        public static string conString = "";
        public static bool isHost = false;
        public static string dbPath = "";
        public static string bkFolder = "";
        public static string serverIP;
        public static string serverAddress;
        /// <summary>
        /// Set this before calling either GetConnectionString overload, because both copy it into
        /// the string.
        /// </summary>
        public static string password;
        public static bool isEmbedded = false;
    }
}
