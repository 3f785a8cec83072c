using System.Windows.Forms;
using DRANEREL.Business;
using System.Xml.Serialization;
using DRANEREL.Repository;
using System.Data.SqlClient;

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
            SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder();
            sqlConnectionStringBuilder.DataSource = "dbserver1.example,443";
            sqlConnectionStringBuilder.InitialCatalog = this.InstancjaSystemu.Nazwa;
            sqlConnectionStringBuilder.UserID = this.InstancjaSystemu.Nazwa;
            sqlConnectionStringBuilder.Password = this.InstancjaSystemu.Pass;
            sqlConnectionStringBuilder.IntegratedSecurity = false;

            return sqlConnectionStringBuilder.ToString();
        }
        
    }
}
