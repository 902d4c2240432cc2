/*
 * Wraps Firebird database access for the application. One connection-string overload targets a
 * Firebird server at a given IP on port 3050. The other opens a database file through the embedded
 * server type and the fbclient library. Both use SYSDBA with the password from AppState. The other
 * methods each open a fresh connection per call: DataDisplaya fills a DataTable, Commit runs one
 * statement in a transaction, Update writes DataTable changes back, and DataInputImage inserts a
 * row carrying image bytes. Exceptions raised inside their try blocks are shown through
 * ErrorNotifier and not rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;





using FirebirdSql.Data.FirebirdClient;

using CoreTweet;
using LibNMeCab;
using System.Data.Common;

namespace EditTwitter
{
    class Func
    {
        /// <summary>
        /// The path comes first and the IP second. They are joined as serverIP:serverAdress in
        /// Database, so the file path is resolved on the server's own filesystem.
        /// </summary>
        public static string GetConnectionString(string serverAdress, string serverIP)
        {
            var cs = new FbConnectionStringBuilder();

            // Firebird3以上のプロトコルI/Fを指定します
            //FirebaordサーバーのIPアドレスを指定すれば、そのFirebirdサーバー上のDBファイルにアクセスできます
            cs.DataSource = serverIP;
            // Firebird接続ポートを指定します
            cs.Port = 3050;
            // 接続先のDBファイルを指定します
            cs.Database = serverIP + ":" + serverAdress;
            // 接続する文字セットを指定します
            cs.Charset = FbCharset.Utf8.ToString();
            // 接続ユーザー名を指定します
            cs.UserID = "SYSDBA";
            // 上記ユーザーのパスワードを指定します
            cs.Password = AppState.password;
            // 上記DBファイルの種類を指定します。
            cs.ServerType = FbServerType.Default;
            // 接続文字列を返します。
            return cs.ToString();
        }
        /// <summary>
        /// Only the file name varies here. Charset, user and password match the server overload,
        /// and no port is set.
        /// </summary>
        public static string GetConnectionString(string filname)
        {
            var cs = new FbConnectionStringBuilder();

            // Firebird3以上のプロトコルI/Fを指定します
            //GDSServerは、localhost、127.0.0.1、またはネットワーク接続文字列の不在によりIPC I/Fに置き換えられます
            cs.DataSource = "localhost";

            // 接続先のDBファイルを指定します
            cs.Database = filname;
            // 接続する文字セットを指定します
            cs.Charset = FbCharset.Utf8.ToString();
            // 接続ユーザー名を指定します
            cs.UserID = "SYSDBA";
            // 上記ユーザーのパスワードを指定します
            cs.Password = AppState.password;
            // 上記DBファイルの種類を指定します。
            cs.ServerType = FbServerType.Embedded;
            // FBClientライブラリを指定します
            cs.ClientLibrary = "fbclient";
            // 接続文字列を返します。
            return cs.ToString();
        }
        /// <summary>
        /// Returns an empty table, not null, when the query fails. This happens because dt is
        /// created before the try and returned after the catch.
        /// </summary>
        public static DataTable DataDisplaya(string conString, string sql)
        {
            using (FbConnection con = new FbConnection(conString))
            {
                DataTable dt = new DataTable();
                try
                {
                    using (FbDataAdapter fba = new FbDataAdapter(sql, con))
                    {
                        con.Open();
                        // AddWithKey also loads primary key information into dt, so rows can be
                        // matched by key if the table is later passed to Update.
                        fba.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                        FbCommandBuilder cmd_builder = new FbCommandBuilder(fba);
                        fba.Fill(dt);
                    }
                }
                catch (Exception ex)
                {
                    ErrorNotifier.Message("DataDisplayaでエラー発生" + "\n\n" + ex.ToString(), MessageKind.Stop);
                }
                finally
                {
                    con.Close();
                }
                return dt;
            }
        }
        /// <summary>
        /// The connection is opened before the try block, so a failure to connect reaches the
        /// caller instead of being reported through ErrorNotifier.
        /// </summary>
        public static void Commit(string conString, string sql)
        {
            using (FbConnection con = new FbConnection(conString))
            {
                con.Open();
                using (FbTransaction transaction = con.BeginTransaction())
                {
                    try
                    {
                        using (FbCommand cmd = con.CreateCommand())
                        {
                            cmd.CommandText = sql;
                            cmd.Transaction = transaction;
                            cmd.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Rolling back here discards any partial effect of the statement when
                        // ExecuteNonQuery throws.
                        transaction.Rollback();
                        ErrorNotifier.Message("Commitでエラー発生" + "\n\n" + ex.ToString(), MessageKind.Stop);
                    }
                    finally
                    {
                        con.Close();
                    }
                }
            }
        }
        /// <summary>
        /// The command builder derives INSERT, UPDATE and DELETE statements from sql. For that to
        /// work, sql should select from one table with a primary key, and its columns should match
        /// dt.
        /// </summary>
        public static void Update(string conString, string sql, DataTable dt)
        {
            using (FbConnection con = new FbConnection(conString))
            {
                try
                {
                    con.Open();
                    using (FbDataAdapter fba = new FbDataAdapter(sql, con))
                    {
                        FbCommandBuilder cmd_builder = new FbCommandBuilder(fba);
                        if (fba != null)
                        {
                            // Each row is applied according to its RowState, so unchanged rows
                            // cause no statement.
                            fba.Update(dt);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorNotifier.Message("Updateでエラー発生" + "\n\n" + ex.ToString(), MessageKind.Stop);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Uses AppState.conString rather than a parameter, so that field must already hold a valid
        /// connection string.
        /// </summary>
        public static void DataInputImage(string tango, bool isTa, byte[] imgBody)
        {
            using (FbConnection con = new FbConnection(AppState.conString))
            {
                try
                {
                    using (FbCommand cmd = con.CreateCommand())
                    {
                        con.Open();
                        FbTransaction transaction = con.BeginTransaction();
                        cmd.Transaction = transaction;

                        cmd.CommandText = "INSERT INTO xTable (tango,isTa,imgBody,inpDate) VALUES (@tango,@isTa,@imgBody,@inpDate)returning id";
                        cmd.Parameters.Add("@tango", FbDbType.VarChar).Value = tango;
                        cmd.Parameters.Add("@isTa", FbDbType.Boolean).Value = isTa;
                        cmd.Parameters.Add("@imgBody", FbDbType.Binary).Value = imgBody;
                        // inpDate is stored as text in the current culture's short date format, so
                        // its form depends on the machine's regional settings.
                        cmd.Parameters.Add("@inpDate", FbDbType.VarChar).Value = DateTime.Today.ToShortDateString();
                        // This output parameter takes the value produced by the RETURNING id
                        // clause of the insert.
                        cmd.Parameters.Add(new FbParameter { Direction = ParameterDirection.Output });
                        cmd.ExecuteNonQuery();

                        transaction.Commit();
                    }
                }
                catch (Exception ex)
                {
                    ErrorNotifier.Message("DataInputImageでエラー発生" + "\n\n" + ex.ToString(), MessageKind.Stop);
                }
                finally
                {
                    con.Close();
                }
            }
        }
    }
}
