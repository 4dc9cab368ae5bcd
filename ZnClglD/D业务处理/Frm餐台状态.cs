/*
 * Builds a table-status form with one panel filling the window. The panel holds a button above
 * four labels stacked 30 pixels apart and three buttons in a row, and then the form creates its
 * database helper.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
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

        /// <summary>
        /// The buttons in the bottom row sit at x=20, 110 and 200, so they are 90 pixels apart and
        /// fit within the 300-pixel client width.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new PanelEx();
            this.button1 = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.SuspendLayout();
            //
            // panelEx1
            //
            this.panelEx1.Controls.AddRange(new Control[] {
            this.button1, this.label1, this.label2, this.label3, this.label4, this.button2, this.button3, this.button4 });
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Name = "panelEx1";
            this.button1.Location = new Point(20, 20);
            this.button1.Name = "button1";
            this.button1.Text = "button1";
            this.label1.Location = new Point(20, 60);
            this.label1.Name = "label1";
            this.label1.Text = "label1";
            this.label2.Location = new Point(20, 90);
            this.label2.Name = "label2";
            this.label2.Text = "label2";
            this.label3.Location = new Point(20, 120);
            this.label3.Name = "label3";
            this.label3.Text = "label3";
            this.label4.Location = new Point(20, 150);
            this.label4.Name = "label4";
            this.label4.Text = "label4";
            this.button2.Location = new Point(20, 180);
            this.button2.Name = "button2";
            this.button2.Text = "button2";
            this.button3.Location = new Point(110, 180);
            this.button3.Name = "button3";
            this.button3.Text = "button3";
            this.button4.Location = new Point(200, 180);
            this.button4.Name = "button4";
            this.button4.Text = "button4";
            //
            // Frm餐台状态
            //
            this.ClientSize = new Size(300, 230);
            this.Controls.Add(this.panelEx1);
            this.Name = "Frm餐台状态";
            this.Text = "餐台状态";
            this.ResumeLayout(false);
        }
    }
}
