using DRANEREL.Infrastructure;

namespace DRANEREL.Installation
{
    /// <summary>
    /// Postęp pobierania pliku (WordViewerInstallation.DownloadFile)
    /// </summary>
    public partial class frmProgress : BaseForm
    {
        /// <summary>
        /// Derives from BaseForm, so it registers with the Notifier whenever a Controller exists.
        /// </summary>
        public frmProgress()
        {
            InitializeComponent();
        }
    }
}
