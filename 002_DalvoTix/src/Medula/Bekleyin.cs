using DevExpress.XtraWaitForm;

namespace DalvoTix.Medula
{
    /// <summary>
    /// Medula sayfası yüklenirken SplashScreenManager'ın gösterdiği bekleme penceresi.
    /// </summary>
    public partial class Bekleyin : WaitForm
    {
        public Bekleyin()
        {
            InitializeComponent();
        }
    }
}
