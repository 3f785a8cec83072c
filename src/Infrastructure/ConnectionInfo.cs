/*
 * Builds a PostgreSQL connection string for the chosen InstancjaSystemu, taking the server host
 * from application settings.
 */
using System.Windows.Forms;
using DRANEREL.Business;
using System.Xml.Serialization;
using Npgsql;
using DRANEREL.Properties;

namespace DRANEREL.Infrastructure
{
    public class ConnectionInfo
    {
        public InstancjaSystemu InstancjaSystemu { get; set; }

        public ConnectionInfo()
        {
            this.InstancjaSystemu = new InstancjaSystemu();
        }

        public string GetSqlConnectionString ()
        {
            NpgsqlConnectionStringBuilder sqlConnectionStringBuilder = new NpgsqlConnectionStringBuilder();
            sqlConnectionStringBuilder.Host = Settings.Default.ServerAddress;
            // InstancjaSystemu.Nazwa serves as both the database name and the login name, with
            // Pass as the password. IntegratedSecurity is off, so that password is what
            // authenticates.
            sqlConnectionStringBuilder.Database = this.InstancjaSystemu.Nazwa;
            sqlConnectionStringBuilder.Username = this.InstancjaSystemu.Nazwa;
            sqlConnectionStringBuilder.Password = this.InstancjaSystemu.Pass;
            sqlConnectionStringBuilder.IntegratedSecurity = false;

            return sqlConnectionStringBuilder.ToString();
        }
        
    }
}
