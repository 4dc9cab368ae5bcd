using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ZnClgl.C初始化;
using ZnClgl.C共用类;
using ZnCommon;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using ZnTcProc.C托尔服务端通信.C消息对象类;
using C1.Win.C1FlexGrid;

namespace ZnClgl.D业务处理
{
    /// <summary>
    /// 窗体功能：交班管理
    /// </summary>
    public partial class Frm交班管理 : Form
    {
        /// <summary>
        /// Created once in the constructor and never replaced, because the field is readonly; all
        /// database calls on this form share this instance.
        /// </summary>
        private readonly RunSqlCommon _runSql;

        //业务表
        private const string _strTable = "ZW_JBB";

        #region 已交班记录表

        /// <summary>
        /// Holds the past handover records; unlike the binding source, it is not readonly and can
        /// be swapped for a freshly queried table.
        /// </summary>
        private DataTable _dtJbMx;
        //记录表
        private readonly BindingSource _bsd;

        #endregion

        #region 交班明细

        //交班表
        private DataTable _dtJbb;
        #endregion

        private IContainer components;
        private MyPanel myPanel1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private PanelEx panelEx1;
        private TabItem tabItem1;
        private TabControlPanel tabControlPanel2;
        private PanelEx panelEx2;
        private TabItem tabItem2;
        private ButtonX buttonX1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private ButtonX buttonX2;
        private ButtonX buttonX3;
        private Label label12;
        private MyTextNumBox myTextNumBox1;
        private MyTextNumBox myTextNumBox2;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyPanel myPanel2;
        private ButtonX buttonX4;
        private ButtonX buttonX5;
        private ButtonX buttonX6;
        private Label label22;
        private MyDateTimePicker myDateTimePicker1;
        private Label label23;
        private MyComboBox myComboBox1;
        private Label label24;
        private Label label25;
        private Label label26;
        private ButtonX buttonX7;

        /// <summary>
        /// InitializeComponent must run first so that every designer control exists before anything
        /// else touches the form.
        /// </summary>
        public Frm交班管理()
        {
            InitializeComponent();
            _runSql = new RunSqlCommon();

            // The binding source is assigned only after InitializeComponent returns, so designer
            // code that reads it would get null. Being readonly, it can be set only here, and a
            // new table is bound by changing its data source.
            _bsd = new BindingSource();
        }
    }
}
