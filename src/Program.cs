/*
 * Starts the application by copying appSettings into AppState and choosing a connection. The
 * embedded mode uses dbPath and creates the file from schema.sql when it is missing; the server
 * mode uses serverAddress and serverIP. AppState.conString must be set before FormMain is built,
 * because the form's load reads through it.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace EditTwitter
{
    static class Program
    {
        /// <summary>
        /// 設定を読み、接続文字列を決めてからメイン画面を開きます。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // bool.Parse accepts only true or false, in any letter case, and throws on a missing
            // key, which stops startup.
            AppState.isEmbedded = bool.Parse(ConfigurationManager.AppSettings["isEmbedded"]);
            AppState.dbPath = ConfigurationManager.AppSettings["dbPath"];
            AppState.serverIP = ConfigurationManager.AppSettings["serverIP"];
            AppState.serverAddress = ConfigurationManager.AppSettings["serverAddress"];
            AppState.password = ConfigurationManager.AppSettings["password"];
            if (AppState.isEmbedded)
            {
                AppState.conString = Func.GetConnectionString(AppState.dbPath);
                if (!File.Exists(AppState.dbPath))
                {
                    CreateDatabase(AppState.conString);
                }
            }
            else
            {
                AppState.conString = Func.GetConnectionString(AppState.serverAddress, AppState.serverIP);
            }
            Application.EnableVisualStyles();
            AppState.mainForm = new FormMain();
            Application.Run(AppState.mainForm);
            // 終了前にプールの接続を切ります
            FbConnection.ClearAllPools();
        }

        /// <summary>
        /// DBファイルを作り、schema.sqlの文を一つずつCommitで実行します。
        /// </summary>
        internal static void CreateDatabase(string conString)
        {
            FbConnection.CreateDatabase(conString);
            // schema.sql is looked up beside the assembly, not in the working directory.
            string schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "schema.sql"));
            foreach (string sql in schema.Split(';'))
            {
                // Each piece between semicolons runs as its own committed statement; blank pieces,
                // such as the text after the final semicolon, are skipped.
                if (sql.Trim() != "")
                {
                    Func.Commit(conString, sql);
                }
            }
        }
    }
}
