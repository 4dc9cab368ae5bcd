using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ZnDatabaseConnection;
using C1.Win.C1FlexGrid;

namespace ZnClgl.D业务处理
{
    public partial class Frm餐台状态 : Form
    {
        #region 私有全局变量
        private readonly RunSqlCommon _runSql;
        private readonly DataTable _dtcgzt;
        private readonly ListViewItem _item;                    //双击listview获取点餐人员信息
        private readonly DataTable _dtUser;
        private readonly DataTable _dtBigKind;                  //大类资料表
        #endregion

        private IContainer components;
        private PanelEx panelEx1;
        private Button button1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Button button2;
        private Button button3;
        private Button button4;

        /// <summary>
        /// The designer controls are built before the shared database helper; InitializeComponent
        /// therefore must not query the database.
        /// </summary>
        public Frm餐台状态()
        {
            InitializeComponent();
            _runSql = new RunSqlCommon();
        }


    }
}
