using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Fatura_İşlemleri
{
    public partial class FrmAlisFaturasi : DevExpress.XtraEditors.XtraForm
    {
    }
}
