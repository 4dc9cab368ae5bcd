/*
 * Builds a handover-management form with two tabs: a detail tab with two columns of labels, two
 * numeric boxes and three buttons, and a records tab with a toolbar above a grid. The constructor
 * lays out every control first, then creates the database helper and the binding source that the
 * record fields rely on.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ZnCommon;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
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
        /// <summary>
        /// Fully qualified because both System.Windows.Forms and DevComponents.DotNetBar are
        /// imported and each defines a TabControl, so the short name would be ambiguous.
        /// </summary>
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
        /// <summary>
        /// Fills whatever space on the records tab is left below the 50-pixel toolbar panel.
        /// </summary>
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

        /// <summary>
        /// Layout is suspended and the grid is held in BeginInit while properties are set, then
        /// released at the end with ResumeLayout(false) and EndInit. The detail tab uses two
        /// columns at x=20 and x=220, with rows 30 pixels apart from y=20 to y=320. Each numeric
        /// box sits 3 pixels above its row's baseline, for example at y=17 for the row at 20. On
        /// the records tab the toolbar panel is added after the grid, so it takes the top strip
        /// before the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanel1 = new MyPanel();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new TabControlPanel();
            this.panelEx1 = new PanelEx();
            this.tabItem1 = new TabItem();
            this.tabControlPanel2 = new TabControlPanel();
            this.panelEx2 = new PanelEx();
            this.tabItem2 = new TabItem();
            this.myPanel2 = new MyPanel();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.buttonX1 = new ButtonX();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.buttonX2 = new ButtonX();
            this.buttonX3 = new ButtonX();
            this.label12 = new Label();
            this.myTextNumBox1 = new MyTextNumBox();
            this.myTextNumBox2 = new MyTextNumBox();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.buttonX4 = new ButtonX();
            this.buttonX5 = new ButtonX();
            this.buttonX6 = new ButtonX();
            this.label22 = new Label();
            this.myDateTimePicker1 = new MyDateTimePicker();
            this.label23 = new Label();
            this.myComboBox1 = new MyComboBox();
            this.label24 = new Label();
            this.label25 = new Label();
            this.label26 = new Label();
            this.buttonX7 = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            //
            // myPanel1
            //
            this.myPanel1.Controls.Add(this.tabControl1);
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Name = "myPanel1";
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            //
            // tabItem1
            //
            this.tabControlPanel1.Controls.Add(this.panelEx1);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Text = "交班明细";
            this.panelEx1.Controls.AddRange(new Control[] {
            this.buttonX1, this.label1, this.label2, this.label3, this.label4, this.label5, this.label6,
            this.label7, this.label8, this.label9, this.label10, this.label11, this.buttonX2, this.buttonX3,
            this.label12, this.myTextNumBox1, this.myTextNumBox2, this.label13, this.label14, this.label15,
            this.label16, this.label17, this.label18, this.label19, this.label20, this.label21 });
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Name = "panelEx1";
            //
            // 交班明细
            //
            this.label1.Location = new Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "label1";
            this.label2.Location = new Point(20, 50);
            this.label2.Name = "label2";
            this.label2.Text = "label2";
            this.label3.Location = new Point(20, 80);
            this.label3.Name = "label3";
            this.label3.Text = "label3";
            this.label4.Location = new Point(20, 110);
            this.label4.Name = "label4";
            this.label4.Text = "label4";
            this.label5.Location = new Point(20, 140);
            this.label5.Name = "label5";
            this.label5.Text = "label5";
            this.label6.Location = new Point(20, 170);
            this.label6.Name = "label6";
            this.label6.Text = "label6";
            this.label7.Location = new Point(20, 200);
            this.label7.Name = "label7";
            this.label7.Text = "label7";
            this.label8.Location = new Point(20, 230);
            this.label8.Name = "label8";
            this.label8.Text = "label8";
            this.label9.Location = new Point(20, 260);
            this.label9.Name = "label9";
            this.label9.Text = "label9";
            this.label10.Location = new Point(20, 290);
            this.label10.Name = "label10";
            this.label10.Text = "label10";
            this.label11.Location = new Point(20, 320);
            this.label11.Name = "label11";
            this.label11.Text = "label11";
            this.label12.Location = new Point(220, 20);
            this.label12.Name = "label12";
            this.label12.Text = "label12";
            this.myTextNumBox1.Location = new Point(320, 17);
            this.myTextNumBox1.Name = "myTextNumBox1";
            this.myTextNumBox2.Location = new Point(320, 47);
            this.myTextNumBox2.Name = "myTextNumBox2";
            this.label13.Location = new Point(220, 80);
            this.label13.Name = "label13";
            this.label13.Text = "label13";
            this.label14.Location = new Point(220, 110);
            this.label14.Name = "label14";
            this.label14.Text = "label14";
            this.label15.Location = new Point(220, 140);
            this.label15.Name = "label15";
            this.label15.Text = "label15";
            this.label16.Location = new Point(220, 170);
            this.label16.Name = "label16";
            this.label16.Text = "label16";
            this.label17.Location = new Point(220, 200);
            this.label17.Name = "label17";
            this.label17.Text = "label17";
            this.label18.Location = new Point(220, 230);
            this.label18.Name = "label18";
            this.label18.Text = "label18";
            this.label19.Location = new Point(220, 260);
            this.label19.Name = "label19";
            this.label19.Text = "label19";
            this.label20.Location = new Point(220, 290);
            this.label20.Name = "label20";
            this.label20.Text = "label20";
            this.label21.Location = new Point(220, 320);
            this.label21.Name = "label21";
            this.label21.Text = "label21";
            this.buttonX1.Location = new Point(460, 17);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "buttonX1";
            this.buttonX2.Location = new Point(460, 57);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Text = "buttonX2";
            this.buttonX3.Location = new Point(460, 97);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Text = "buttonX3";
            //
            // tabItem2
            //
            this.tabControlPanel2.Controls.Add(this.panelEx2);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Text = "已交班记录";
            this.panelEx2.Controls.Add(this.myC1FlexGrid1);
            this.panelEx2.Controls.Add(this.myPanel2);
            this.panelEx2.Dock = DockStyle.Fill;
            this.panelEx2.Name = "panelEx2";
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myPanel2.Controls.AddRange(new Control[] {
            this.buttonX4, this.buttonX5, this.buttonX6, this.label22, this.myDateTimePicker1, this.label23,
            this.myComboBox1, this.label24, this.label25, this.label26, this.buttonX7 });
            this.myPanel2.Dock = DockStyle.Top;
            this.myPanel2.Height = 50;
            this.myPanel2.Name = "myPanel2";
            //
            // 已交班记录
            //
            this.buttonX4.Location = new Point(10, 13);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Text = "buttonX4";
            this.buttonX5.Location = new Point(90, 13);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Text = "buttonX5";
            this.buttonX6.Location = new Point(170, 13);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Text = "buttonX6";
            this.label22.Location = new Point(250, 18);
            this.label22.Name = "label22";
            this.label22.Text = "label22";
            this.label22.Width = 55;
            this.myDateTimePicker1.Location = new Point(310, 14);
            this.myDateTimePicker1.Name = "myDateTimePicker1";
            this.label23.Location = new Point(520, 18);
            this.label23.Name = "label23";
            this.label23.Text = "label23";
            this.label23.Width = 55;
            this.myComboBox1.Location = new Point(580, 14);
            this.myComboBox1.Name = "myComboBox1";
            this.label24.Location = new Point(710, 18);
            this.label24.Name = "label24";
            this.label24.Text = "label24";
            this.label24.Width = 55;
            this.label25.Location = new Point(770, 18);
            this.label25.Name = "label25";
            this.label25.Text = "label25";
            this.label25.Width = 55;
            this.label26.Location = new Point(830, 18);
            this.label26.Name = "label26";
            this.label26.Text = "label26";
            this.label26.Width = 55;
            this.buttonX7.Location = new Point(890, 13);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Text = "buttonX7";
            //
            // Frm交班管理
            //
            this.ClientSize = new Size(1000, 500);
            this.Controls.Add(this.myPanel1);
            this.Name = "Frm交班管理";
            this.Text = "交班管理";
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
